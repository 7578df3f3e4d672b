/*
 * Downloads incoming or outgoing electronic invoices for a date range from a remote SOAP service
 * and returns each one's XML text with its header status. GetInvoices normalizes the range and
 * pages through GetInvoicesInner, which logs in and lists invoice headers, adding e-archive
 * headers when the direction is not "IN". For each header it then either reads a local bzip2 XML
 * file and JSON header from disk, or calls GetInvoice to fetch the full content and write those
 * files. Every request shares one cached request header; login sets its session id, and an
 * unauthenticated reply clears it and triggers one retry. The main window's progress bar tracks
 * the per-invoice loop.
 */
using Brilavik;
using Brilavik.Auth;
using Brilavik.EArsiv;
using Brilavik.EFatura;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using static BrilavikCommon;

namespace UblToExcel.Codes
{
    /// <summary>
    /// Serves as the IEntegrator implementation; one instance keeps the session header between
    /// calls, so successive requests reuse a single cached header object.
    /// </summary>
    public class Izibiz : IEntegrator
    {
        /// <summary>
        /// The window whose progress bar and counter text blocks GetInvoices updates while invoices
        /// are loaded.
        /// </summary>
        private MainWindow MainInstance;
        /// <summary>
        /// Created lazily by GetRequestHeader and then shared by every login, list and download
        /// request; SESSION_ID written after login stays on it until a relogin clears it.
        /// </summary>
        private BrilavikCommon.REQUEST_HEADERType _requestHeader;
        public Izibiz(MainWindow mainWindow)
        {
            this.MainInstance = mainWindow;
        }

        /// <summary>
        /// Each read stamps the shared header with a new transaction id and the current time, so
        /// callers that read _requestHeader directly reuse the values from the most recent read,
        /// usually the login call.
        /// </summary>
        private BrilavikCommon.REQUEST_HEADERType GetRequestHeader
        {
            get
            {
                if (_requestHeader == null)
                {
                    _requestHeader = new BrilavikCommon.REQUEST_HEADERType
                    {
                        SESSION_ID = "",
                        APPLICATION_NAME = "GarleNia - E-Belge API - v0.1",
                        CHANNEL_NAME = "GarleNia",
                        HOSTNAME = "www.GarleNia.com",
                        ACTION_DATESpecified = true,
                        REASON = "Invoice Works",
                        COMPRESSED = "N"
                    };
                }

                // Only these two fields are refreshed on every read; SESSION_ID and the fixed
                // fields persist across calls.
                _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();

                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
        }

        public async Task<List<MainWindow.Invoce>> GetInvoices(string dir, DateTime startDate, DateTime endDate, bool includeCancels, string user, string pass)
        {
            // The last user and password are saved to settings before any request, even if login
            // then fails; the password is kept encrypted for the Windows user (see Settings1.LastPass).
            Properties.Settings1.Default.LastUser = user;
            Properties.Settings1.Default.LastPass = pass;
            Properties.Settings1.Default.Save();

            // Only the day parts are used, and a reversed range is swapped, so the query always
            // runs from the earlier day to the later one.
            DateTime dt1 = startDate.Date;
            DateTime dt2 = endDate.Date;
            if (dt1 > dt2)
            {
                DateTime temp = dt1;
                dt1 = dt2;
                dt2 = temp;
            }
            // Extends the end to the last millisecond of its day; an end date of midnight becomes
            // 23:59:59.999 of that same day, making the range inclusive of the whole end day.
            dt2 = dt2.AddDays(1).AddMilliseconds(-1);

            List<INVOICE> listing = new List<INVOICE>();
            var page = await GetInvoicesInner(dir, dt1, dt2, user, pass);
            // page is null when login or the query fails; GetInvoices then returns null, which the
            // caller reports as no invoices found.
            while (page?.Count(x => x.HEADER.ISSUE_DATESpecified) == 500)
            {
                foreach (var invoice in page)
                {
                    if (!listing.Any(x => x.UUID == invoice.UUID))
                    { listing.Add(invoice); }
                }
                // Only e-invoices count toward the page of 500; the e-archive entries appended after
                // them carry no issue date. The next page starts at the issue date of the last
                // e-invoice returned, so invoices sharing that timestamp come back again; the UUID
                // check above keeps them from being added twice. When a whole page shares the
                // start timestamp, the next page starts one millisecond later, so the loop ends.
                // A page of exactly 500 is taken to mean more remain, so a final page of 500 costs
                // one extra call.
                var next = page.Last(x => x.HEADER.ISSUE_DATESpecified).HEADER.ISSUE_DATE;
                dt1 = next > dt1 ? next : dt1.AddMilliseconds(1);
                page = await GetInvoicesInner(dir, dt1, dt2, user, pass);
            }
            // A failure on any page, including a later one, also returns null and discards pages
            // already collected.
            if (page == null) return null;
            // The last page (under 500 e-invoices) is merged with the same UUID check as the pages
            // inside the loop.
            foreach (var invoice in page)
            {
                if (!listing.Any(x => x.UUID == invoice.UUID))
                { listing.Add(invoice); }
            }

            // These updates touch WPF controls, so this method must run on the UI thread; awaits
            // started there resume on it.
            MainInstance.pBar.Maximum = listing.Count;
            MainInstance.pBar.IsIndeterminate = false;
            MainInstance.pBar.Value = 0;
            MainInstance.barMax.Text = MainInstance.pBar.Maximum + "";

            // Files are cached under this fixed root, not under dir; "Gelen" receives invoices
            // whose DIRECTION is "IN", and "Giden" receives all others.
            string mainDir = "C:\\UblToExcel\\Downloads";
            string inDir = mainDir + "\\Gelen\\";
            string outDir = mainDir + "\\Giden\\";

            string inDirH = inDir + "Header\\";
            string outDirH = outDir + "Header\\";
            // Creating the Header subfolders also creates their parents, so GetInvoice can write
            // both the XML and JSON files without checking folders.
            Directory.CreateDirectory(inDirH);
            Directory.CreateDirectory(outDirH);

            string fileName = "";
            string saveDir = "";
            string fileNameH = "";
            bool isAdded = false;

            List<MainWindow.Invoce> invoices = new List<MainWindow.Invoce>();
            foreach (var item in listing)
            {
                if (!includeCancels)
                {
                    // A case-sensitive substring test, so any status containing "CANCEL" is
                    // skipped; skipped items still advance the progress bar so it reaches its
                    // maximum.
                    if (item.HEADER.STATUS.Contains("CANCEL"))
                    {
                        MainInstance.pBar.Value++;
                        MainInstance.barCurrent.Text = MainInstance.pBar.Value + "";
                        continue;
                    }
                }
                isAdded = false;
                // Cache file names are ID_UUID, with the JSON header under the Header subfolder
                // and the bzip2 XML beside it.
                fileNameH = (item.HEADER.DIRECTION == "IN" ? inDirH : outDirH) + item.ID + "_" + item.UUID + ".json";
                fileName = (item.HEADER.DIRECTION == "IN" ? inDir : outDir) + item.ID + "_" + item.UUID + ".xml.bz2";
                saveDir = (item.HEADER.DIRECTION == "IN" ? inDir : outDir);
                // The cache is used only when both files exist and neither is empty; otherwise
                // GetInvoice downloads the invoice again and overwrites both files.
                if (File.Exists(fileName) && File.Exists(fileNameH))
                {
                    FileInfo fi = new FileInfo(fileName);
                    FileInfo fi2 = new FileInfo(fileNameH);
                    if (fi.Length > 0 && fi2.Length > 0)
                    {
                        invoices.Add(new MainWindow.Invoce()
                        {
                            Content = DecompressAndRead(fileName),
                            HeaderStatus = JsonConvert.DeserializeObject<Brilavik.EFatura.INVOICEHEADER>(await File.ReadAllTextAsync(fileNameH)).STATUS
                        });
                        isAdded = true;
                    }
                }

                if (!isAdded)
                    invoices.Add(await GetInvoice(item.UUID, item.HEADER.DIRECTION, saveDir, user, pass));
                MainInstance.pBar.Value++;
                MainInstance.barCurrent.Text = MainInstance.pBar.Value + "";
            }
            return invoices;
        }

        public async Task<List<INVOICE>> GetInvoicesInner(string dir, DateTime startDate, DateTime endDate, string user, string pass, bool relogin = true)
        {
            try
            {
                // A new service client is built per call, using the shared binding from App.
                EFaturaOIBPortClient client = new EFaturaOIBPortClient();
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2443/EFaturaOIB?wsdl");
                client.Endpoint.Binding = App.Binding;

                var authClient = new AuthenticationServicePortClient();
                authClient.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2483/AuthenticationWS?wsdl");
                authClient.Endpoint.Binding = App.Binding;

                // Reading GetRequestHeader here creates the cached header on first use, which the
                // next lines rely on when they read _requestHeader directly.
                var auth = await authClient.LoginAsync(new LoginRequest
                {
                    USER_NAME = user,
                    PASSWORD = pass,
                    REQUEST_HEADER = GetRequestHeader
                });
                var loginResponse = auth.LoginResponse;
                // header is the shared cached header, so writing SESSION_ID here changes it for
                // every later request.
                var header = _requestHeader;
                // An empty session id or "0" means the login did not succeed, and the method
                // returns null without querying.
                if (!String.IsNullOrEmpty(loginResponse.SESSION_ID) && loginResponse.SESSION_ID != "0")
                {
                    header.SESSION_ID = loginResponse.SESSION_ID;
                }
                else
                { return null; }

                bool downloadContent = false;
                string contentType = "XML";
                bool readIncluded = true;
                // With limit at Int32.MaxValue, LIMITSpecified is false, so the XML serializer
                // omits LIMIT and the service applies its own limit.
                int limit = Int32.MaxValue;

                string direction = dir;

                // HEADER_ONLY is "Y" because downloadContent is false, so only headers are listed
                // here and content is fetched per invoice later.
                var request = new GetInvoiceRequest
                {
                    HEADER_ONLY = downloadContent ? "N" : "Y",
                    INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        DIRECTION = direction,
                        START_DATE = startDate,
                        START_DATESpecified = true,
                        END_DATE = endDate,
                        END_DATESpecified = true,
                        LIMIT = limit,
                        LIMITSpecified = limit == Int32.MaxValue ? false : true,
                        READ_INCLUDED = readIncluded,
                        READ_INCLUDEDSpecified = true
                    },
                    REQUEST_HEADER = header
                };

                GetInvoiceResponse res = null;
                try
                {
                    res = await client.GetInvoiceAsync(request);
                }
                catch (Exception exi)
                { return null; }

                // If the query threw, the method has already returned. A response with no e-invoice
                // array gives an empty list, so the e-archive invoices below are still listed.
                List<INVOICE> invoices = res?.GetInvoiceResponse1?.ToList() ?? new List<INVOICE>();

                foreach (INVOICE invoice in invoices)
                {
                    // Stamps each header with the requested direction, which GetInvoices uses to
                    // choose the folder and to pass back to GetInvoice.
                    invoice.HEADER.DIRECTION = dir;
                }

                //e-arsiv
                if (direction != "IN")
                {
                    EFaturaArchivePortClient archiveClient = new EFaturaArchivePortClient();
                    archiveClient.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2453/EIArchiveWS/EFaturaArchive?wsdl");
                    archiveClient.Endpoint.Binding = App.Binding;

                    // Reuses the header from the login, so it carries the new session id and the
                    // login's transaction id.
                    var archiveRequest = new GetEArchiveInvoiceListRequest
                    {
                        REQUEST_HEADER = _requestHeader,
                        START_DATE = startDate,
                        START_DATESpecified = true,
                        END_DATE = endDate,
                        END_DATESpecified = true,
                        LIMIT = limit,
                        LIMITSpecified = limit == Int32.MaxValue ? false : true,
                        REPORT_INCLUDED = true,
                        REPORT_INCLUDEDSpecified = true,
                        CONTENT_TYPE = contentType == "XML" ? "XML" : contentType == "PDF" ? "PDF" : contentType == "ZIP" ? "ALL" : "XML",
                        HEADER_ONLY = downloadContent ? "N" : "Y"
                    };
                    GetEArchiveInvoiceListResponse archiveResponse = null;
                    try
                    {
                        // Any exception from the e-archive query is ignored, leaving the e-invoice
                        // list as the result.
                        archiveResponse = (await archiveClient.GetEArchiveInvoiceListAsync(archiveRequest))?.GetEArchiveInvoiceListResponse;
                    }
                    catch (Exception ex4)
                    { }
                    var archiveInvoices = archiveResponse?.INVOICE?.ToList();
                    if (archiveInvoices != null)
                    {
                        foreach (INVOICE invoice in invoices)
                        {
                            invoice.HEADER.DIRECTION = dir;
                        }

                        foreach (var item in archiveInvoices)
                        {
                            // E-archive entries are reduced to UUID, ID, status and direction
                            // "OUT", which is enough for GetInvoices to name files and fetch the
                            // content.
                            invoices.Add(new INVOICE
                            {
                                UUID = item.HEADER.UUID,
                                ID = item.HEADER.INVOICE_ID,
                                HEADER = new INVOICEHEADER
                                {
                                    STATUS = item.HEADER.STATUS,
                                    DIRECTION = "OUT",
                                }
                            });
                        }
                    }
                    archiveRequest = null;
                    archiveResponse = null;
                    archiveInvoices = null;
                }

                return invoices.ToList();
            }
            catch (Exception exi)
            {
                // An expired or missing session is retried once after clearing the session id, so a
                // fresh login happens; a service that rejects the new session too gives null.
                if (relogin && (exi.Message.Contains("The caller was not authenticated by the service.") || exi.Message.Contains("Aktif Session bulunamadi")))
                {
                    GetRequestHeader.SESSION_ID = "";
                    return await GetInvoicesInner(dir, startDate, endDate, user, pass, false);
                }
                else
                { return null; }
            }
        }

        /// <summary>
        /// Fetches one invoice by UUID, trying the e-invoice service first and the e-archive
        /// service when none is returned. It writes every invoice found into the cache folders and
        /// returns the first one's XML and status, or null on login failure or error.
        /// </summary>
        public async Task<MainWindow.Invoce> GetInvoice(string ettn, string direction, string saveDir, string user, string pass, bool relogin = true)
        {
            try
            {
                EFaturaOIBPortClient client = new EFaturaOIBPortClient();
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2443/EFaturaOIB?wsdl");
                client.Endpoint.Binding = App.Binding;

                var authClient = new AuthenticationServicePortClient();
                authClient.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2483/AuthenticationWS?wsdl");
                authClient.Endpoint.Binding = App.Binding;

                var auth = await authClient.LoginAsync(new LoginRequest
                {
                    USER_NAME = user,
                    PASSWORD = pass,
                    REQUEST_HEADER = GetRequestHeader
                });
                var loginResponse = auth.LoginResponse;
                var header = _requestHeader;
                if (!String.IsNullOrEmpty(loginResponse.SESSION_ID) && loginResponse.SESSION_ID != "0")
                {
                    header.SESSION_ID = loginResponse.SESSION_ID;
                }
                else
                { return null; }
                string uuid = ettn;
                bool downloadContent = true;
                string contentType = "XML";
                bool readIncluded = true;
                int limit = Int32.MaxValue;

                // Dates are marked unspecified so the serializer omits them, leaving UUID and
                // direction as the search key; HEADER_ONLY "N" asks for the content.
                var request = new Brilavik.EFatura.GetInvoiceRequest
                {
                    HEADER_ONLY = "N",
                    INVOICE_SEARCH_KEY = new Brilavik.EFatura.GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        START_DATE = DateTime.Now,
                        START_DATESpecified = false,
                        END_DATE = DateTime.Now,
                        END_DATESpecified = false,
                        LIMIT = limit,
                        LIMITSpecified = limit == Int32.MaxValue ? false : true,
                        READ_INCLUDED = readIncluded,
                        READ_INCLUDEDSpecified = true,
                        UUID = uuid,
                        DIRECTION = direction
                    },
                    REQUEST_HEADER = header
                };
                GetInvoiceResponse res = null;

                try
                {
                    res = await client.GetInvoiceAsync(request);
                }
                catch (Exception exi)
                { return null; }

                List<INVOICE> invoices = res.GetInvoiceResponse1?.ToList() ?? new List<INVOICE>();

                // An empty e-invoice result falls through to the e-archive lookup by the same
                // UUID.
                if (invoices == null || invoices.Any() == false)
                {
                    EFaturaArchivePortClient archiveClient = new EFaturaArchivePortClient();
                    archiveClient.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2453/EIArchiveWS/EFaturaArchive?wsdl");
                    archiveClient.Endpoint.Binding = App.Binding;

                    var archiveRequest = new GetEArchiveInvoiceListRequest
                    {
                        REQUEST_HEADER = this._requestHeader,
                        START_DATE = DateTime.Now,
                        START_DATESpecified = false,
                        END_DATE = DateTime.Now,
                        END_DATESpecified = false,
                        LIMIT = limit,
                        LIMITSpecified = limit == Int32.MaxValue ? false : true,
                        REPORT_INCLUDED = true,
                        REPORT_INCLUDEDSpecified = true,
                        CONTENT_TYPE = contentType == "XML" ? "XML" : contentType == "PDF" ? "PDF" : contentType == "ZIP" ? "ALL" : "XML",
                        HEADER_ONLY = downloadContent ? "N" : "Y",
                        UUID = uuid
                    };
                    GetEArchiveInvoiceListResponse archiveResponse = null;
                    try
                    {
                        archiveResponse = (await archiveClient.GetEArchiveInvoiceListAsync(archiveRequest))?.GetEArchiveInvoiceListResponse;
                    }
                    catch (Exception ex4)
                    {
                        // The error is shown to the user and the method continues with an empty
                        // list, which makes it return null.
                        MessageBox.Show(ex4.Message);
                    }
                    // Results are ordered by issue date, so the first one, the one returned, is
                    // the earliest.
                    var archiveInvoices = archiveResponse?.INVOICE?.OrderBy(x => x.HEADER.ISSUE_DATE).ToList();
                    if (archiveInvoices != null)
                    {
                        foreach (var item in archiveInvoices)
                        {
                            byte[] xml = null;
                            // E-archive content arrives as a zip archive; only the first entry's
                            // bytes are kept as the invoice XML, and an archive with no entries
                            // leaves xml null.
                            using (var z = new MemoryStream(item.CONTENT.Value))
                            {
                                using (var zip = new ZipArchive(z))
                                {
                                    foreach (var e in zip.Entries)
                                    {
                                        using var ss = e.Open();
                                        using (var ms = new MemoryStream())
                                        {
                                            ss.CopyTo(ms);
                                            xml = ms.ToArray();
                                            break;
                                        }
                                    }
                                }
                            }
                            invoices.Add(new INVOICE
                            {
                                CONTENT = new base64Binary
                                {
                                    Value = xml,
                                    contentType = "XML"
                                },
                                UUID = item.HEADER.UUID,
                                ID = item.HEADER.INVOICE_ID,
                                HEADER = new INVOICEHEADER
                                {
                                    STATUS = item.HEADER.STATUS,
                                    DIRECTION = "OUT"
                                }
                            });
                            xml = null;
                        }
                    }
                    archiveRequest = null;
                    archiveResponse = null;
                    archiveInvoices = null;
                }

                List<MainWindow.Invoce> listing = new List<MainWindow.Invoce>();
                // saveDir already ends with a backslash when passed from GetInvoices, so this is
                // the Header subfolder created there.
                string headerDir = saveDir + "Header\\";

                // downloadContent is always true here, so every fetched invoice is cached and
                // converted.
                if (downloadContent)
                {
                    foreach (Brilavik.EFatura.INVOICE item in invoices.ToList())
                    {
                        try
                        {
                            // Writes the compressed XML and the serialized header under the same
                            // ID_UUID name that GetInvoices checks before downloading again.
                            CompressAndWrite(item.CONTENT.Value, saveDir + item.ID + "_" + item.UUID + ".xml.bz2");
                            await File.WriteAllTextAsync(headerDir + item.ID + "_" + item.UUID + ".json", JsonConvert.SerializeObject(item.HEADER));
                            listing.Add(new MainWindow.Invoce()
                            {
                                Content = Encoding.UTF8.GetString(item.CONTENT.Value),
                                HeaderStatus = item.HEADER.STATUS
                            });
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                            // A failure writing any invoice shows the message and returns null for
                            // the whole call.
                            return null;
                        }
                    }
                }
                // Every invoice found is written to disk, but only the first is returned; null
                // when nothing was found.
                return listing.FirstOrDefault();
            }
            catch (Exception exi)
            {
                // Logs in again once; a second rejection is shown like any other error.
                if (relogin && exi.Message.Contains("The caller was not authenticated by the service."))
                {
                    GetRequestHeader.SESSION_ID = "";
                    return await GetInvoice(ettn, direction, saveDir, user, pass, false);
                }
                else
                {
                    MessageBox.Show(exi.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Compresses the bytes to a bzip2 file at path at level 4; passing true makes the library
        /// close the streams, including the created file, when it finishes.
        /// </summary>
        public static void CompressAndWrite(byte[] input, string path)
        {
            using (var s = new MemoryStream(input))
            {
                ICSharpCode.SharpZipLib.BZip2.BZip2.Compress(s, File.Create(path), true, 4);
            }
        }

        /// <summary>
        /// Reads a bzip2 file written by CompressAndWrite and returns its contents decoded as
        /// UTF-8.
        /// </summary>
        public static string DecompressAndRead(string path)
        {
            using (var input = File.OpenRead(path))
            {
                using (var outStream = new MemoryStream())
                {
                    ICSharpCode.SharpZipLib.BZip2.BZip2.Decompress(input, outStream, true);
                    return Encoding.UTF8.GetString(outStream.ToArray());
                }
            }
        }
    }
}
