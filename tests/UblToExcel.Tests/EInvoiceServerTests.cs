using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using System.Threading.Tasks;
using EInvoiceServer;
using Microsoft.AspNetCore.Builder;
using UBLMaker.Invoice21;
using Xunit;

namespace UblToExcel.Tests
{
    // The stand-in integrator server, started once on a free loopback port over a temp copy of the
    // test invoices: two received (5 March and 20 April 2026), one sent (10 March), one e-archive (12 March).
    public sealed class EInvoiceServerFixture : IDisposable
    {
        public const string User = "tester", Password = "secret";
        /// <summary>
        /// A fresh folder per fixture keeps concurrent test runs from sharing or deleting each
        /// other's files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "einvoice-" + Guid.NewGuid());
        readonly WebApplication app;

        public EInvoiceServerFixture()
        {
            // Each file goes into the folder for its box: IN, OUT or EARCHIVE.
            foreach (var (folder, file) in new[] { ("IN", "invoice-in-usd.xml"), ("IN", "invoice-in-try.xml"), ("OUT", "invoice-out.xml"), ("EARCHIVE", "earchive-out.xml") })
            {
                // File.Copy does not create the target directory, so it is made first.
                Directory.CreateDirectory(Path.Combine(dir, folder));
                File.Copy(Path.Combine(AppContext.BaseDirectory, "data", file), Path.Combine(dir, folder, file));
            }
            // Port 0 lets the OS pick a free port. The real address is read back from app.Urls in
            // Point.
            app = StandInServer.Start(new[] { "--urls", "http://127.0.0.1:0", "--data", dir, "--user", User, "--password", Password });
        }

        // Points a client at the stand-in the way Izibiz.cs points its clients at the service.
        public void Point(ServiceEndpoint endpoint, string path)
        {
            // The path is appended to the listening address, so the server address must not end
            // with a slash.
            endpoint.Address = new EndpointAddress(app.Urls.First() + path);
            // The listening URL is plain http, so a binding without transport security is set to
            // match it.
            endpoint.Binding = new BasicHttpBinding();
        }

        public void Dispose()
        {
            // The server is stopped before the folder is deleted, so no files are still open while
            // it runs. The delete is recursive because the folder holds subfolders.
            app.DisposeAsync().AsTask().Wait();
            Directory.Delete(dir, true);
        }
    }

    public class EInvoiceServerTests : IClassFixture<EInvoiceServerFixture>
    {
        const string User = EInvoiceServerFixture.User, Password = EInvoiceServerFixture.Password;
        readonly EInvoiceServerFixture server;
        /// <summary>
        /// xUnit builds the fixture once for this class, so all tests here share one server and one
        /// login user.
        /// </summary>
        public EInvoiceServerTests(EInvoiceServerFixture server) => this.server = server;

        // The request header fields EDM.cs and Izibiz.cs fill.
        static EDMService.REQUEST_HEADERType EdmHeader(string session) => new EDMService.REQUEST_HEADERType
        {
            SESSION_ID = session, APPLICATION_NAME = "GarleNia - E-Belge API - v0.1", CHANNEL_NAME = "GarleNia", HOSTNAME = "www.GarleNia.example",
            ACTION_DATE = DateTime.Now, ACTION_DATESpecified = true, REASON = "Invoice Works", COMPRESSED = "N", CLIENT_TXN_ID = Guid.NewGuid().ToString()
        };

        static BrilavikCommon.REQUEST_HEADERType IzibizHeader(string session) => new BrilavikCommon.REQUEST_HEADERType
        {
            SESSION_ID = session, APPLICATION_NAME = "GarleNia - E-Belge API - v0.1", CHANNEL_NAME = "GarleNia", HOSTNAME = "www.GarleNia.com",
            ACTION_DATE = DateTime.Now, ACTION_DATESpecified = true, REASON = "Invoice Works", COMPRESSED = "N", CLIENT_TXN_ID = Guid.NewGuid().ToString()
        };

        EDMService.EFaturaEDMPortClient Edm()
        {
            var client = new EDMService.EFaturaEDMPortClient();
            server.Point(client.Endpoint, "/EFaturaEDM");
            return client;
        }

        Brilavik.Auth.AuthenticationServicePortClient IzibizAuth()
        {
            var client = new Brilavik.Auth.AuthenticationServicePortClient();
            server.Point(client.Endpoint, "/AuthenticationWS");
            return client;
        }

        Brilavik.EFatura.EFaturaOIBPortClient IzibizInvoices()
        {
            var client = new Brilavik.EFatura.EFaturaOIBPortClient();
            server.Point(client.Endpoint, "/EFaturaOIB");
            return client;
        }

        Brilavik.EArsiv.EFaturaArchivePortClient IzibizArchive()
        {
            var client = new Brilavik.EArsiv.EFaturaArchivePortClient();
            server.Point(client.Endpoint, "/EIArchiveWS/EFaturaArchive");
            return client;
        }

        /// <summary>
        /// Login is sent with an empty session; the session ID comes back in the response.
        /// </summary>
        async Task<string> EdmLogin(string password) =>
            (await Edm().LoginAsync(new EDMService.LoginRequest { USER_NAME = User, PASSWORD = password, REQUEST_HEADER = EdmHeader("") })).LoginResponse.SESSION_ID;

        async Task<string> IzibizLogin(string password) =>
            (await IzibizAuth().LoginAsync(new Brilavik.LoginRequest { USER_NAME = User, PASSWORD = password, REQUEST_HEADER = IzibizHeader("") })).LoginResponse.SESSION_ID;

        async Task<EDMService.INVOICE[]> EdmGetInvoice(string session, string headerOnly, EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY key) =>
            (await Edm().GetInvoiceAsync(new EDMService.GetInvoiceRequest
            {
                REQUEST_HEADER = EdmHeader(session), HEADER_ONLY = headerOnly, INVOICE_CONTENT_TYPE = EDMService.INVOICE_CONTENT_TYPE.XML, INVOICE_SEARCH_KEY = key
            })).GetInvoiceResponse;

        async Task<Brilavik.EArsiv.EARCHIVEINV[]> IzibizGetEArchive(string session, string uuid) =>
            (await IzibizArchive().GetEArchiveInvoiceListAsync(new Brilavik.EArsiv.GetEArchiveInvoiceListRequest
            {
                REQUEST_HEADER = IzibizHeader(session), UUID = uuid, REPORT_INCLUDED = true, REPORT_INCLUDEDSpecified = true, CONTENT_TYPE = "XML", HEADER_ONLY = "N"
            })).GetEArchiveInvoiceListResponse.INVOICE;

        [Fact]
        public async Task Edm_lists_the_incoming_headers_of_a_date_range_then_reads_one_invoice_by_uuid()
        {
            var session = await EdmLogin(Password);

            // March holds the received invoice of 5 March, not the one of 20 April.
            var listed = Assert.Single(await EdmGetInvoice(session, "Y", new EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY
            {
                DIRECTION = "IN", START_DATE = new DateTime(2026, 3, 1), START_DATESpecified = true, END_DATE = new DateTime(2026, 3, 31, 23, 59, 59, 999), END_DATESpecified = true,
                LIMIT = 500, LIMITSpecified = true, READ_INCLUDED = true, READ_INCLUDEDSpecified = true
            }));
            Assert.Equal(("ABC2026000000001", "3f2b8c1e-7a4d-4e5b-9c61-2d8f0a9b4c17", new DateTime(2026, 3, 5), "IN"),
                (listed.ID, listed.UUID, listed.HEADER.ISSUE_DATE, listed.HEADER.DIRECTION));
            // A header-only request ("Y") returns no content, so the invoice is read in a second
            // call by UUID.
            Assert.Null(listed.CONTENT);

            var read = Assert.Single(await EdmGetInvoice(session, "N", new EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY
            {
                UUID = listed.UUID, READ_INCLUDED = true, READ_INCLUDEDSpecified = true
            }));
            // CONTENT holds the raw XML bytes, decoded as UTF-8 before parsing.
            var invoice = InvoiceType.DeserializeF(Encoding.UTF8.GetString(read.CONTENT.Value));
            Assert.Equal((listed.ID, listed.UUID), (invoice.ID.Value, invoice.UUID.Value));
        }

        [Fact]
        public async Task Izibiz_lists_the_outgoing_invoices_then_unzips_an_e_archive_invoice_read_by_uuid()
        {
            var session = await IzibizLogin(Password);

            var sent = Assert.Single((await IzibizInvoices().GetInvoiceAsync(new Brilavik.EFatura.GetInvoiceRequest
            {
                REQUEST_HEADER = IzibizHeader(session), HEADER_ONLY = "Y",
                INVOICE_SEARCH_KEY = new Brilavik.EFatura.GetInvoiceRequestINVOICE_SEARCH_KEY
                {
                    DIRECTION = "OUT", START_DATE = new DateTime(2026, 3, 1), START_DATESpecified = true, END_DATE = new DateTime(2026, 3, 31, 23, 59, 59, 999), END_DATESpecified = true,
                    READ_INCLUDED = true, READ_INCLUDEDSpecified = true
                }
            })).GetInvoiceResponse1);
            Assert.Equal(("ORN2026000000015", new DateTime(2026, 3, 10), "OUT"), (sent.ID, sent.HEADER.ISSUE_DATE, sent.HEADER.DIRECTION));

            // Izibiz.cs reads the first entry of the zipped content as the invoice XML.
            var archived = Assert.Single(await IzibizGetEArchive(session, "c94d2e7f-0b5a-4e18-9d3c-7f1a6b8e2c05"));
            // The e-archive content is a zip archive, and only its first entry is read.
            using var zip = new ZipArchive(new MemoryStream(archived.CONTENT.Value));
            using var xml = new StreamReader(zip.Entries[0].Open());
            var invoice = InvoiceType.DeserializeF(xml.ReadToEnd());
            Assert.Equal((archived.HEADER.INVOICE_ID, archived.HEADER.UUID), (invoice.ID.Value, invoice.UUID.Value));
            Assert.Equal("ORA2026000000007", invoice.ID.Value);
        }

        // A failed login must not carry the texts that make EDM.cs and Izibiz.cs log in again, and an
        // unknown session must carry them.
        [Fact]
        public async Task A_wrong_password_and_an_unknown_session_come_back_as_the_faults_the_program_matches()
        {
            // A wrong password must fail on both logins without either session text, or the
            // program would keep retrying the login.
            foreach (var login in new Func<Task>[] { () => EdmLogin("wrong"), () => IzibizLogin("wrong") })
            {
                var fault = await Assert.ThrowsAnyAsync<FaultException>(login);
                Assert.DoesNotContain("Session", fault.Message);
                Assert.DoesNotContain("not authenticated", fault.Message);
            }

            // "expired" is a session ID the server never issued.
            var edm = await Assert.ThrowsAnyAsync<FaultException>(() => EdmGetInvoice("expired", "Y", new EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY { DIRECTION = "IN" }));
            // These messages must match the exact texts the program looks for; changing either
            // breaks its re-login.
            Assert.Contains("Aktif Session bulunamadi", edm.Message);
            var izibiz = await Assert.ThrowsAnyAsync<FaultException>(() => IzibizGetEArchive("expired", "c94d2e7f-0b5a-4e18-9d3c-7f1a6b8e2c05"));
            Assert.Contains("The caller was not authenticated by the service.", izibiz.Message);
        }
    }
}
