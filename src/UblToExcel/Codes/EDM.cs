/*
 * Downloads electronic invoices from a SOAP service for a date range and keeps a local disk cache
 * of them. GetInvoices lists invoice headers through GetInvoicesInner in pages of 500, moving
 * forward by issue date, and removes repeats by UUID. For each invoice it then reads the
 * bz2-compressed XML and JSON header from disk, or calls GetInvoice, which downloads the content
 * and writes both files. The progress bar on the main window is advanced once per invoice. All
 * calls share one cached request header whose session id acts as the login state. An
 * authentication error clears that id, and the call is retried once, which logs in again.
 */
using ClosedXML.Excel;
using ICSharpCode.SharpZipLib.BZip2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Threading.Tasks;
using UblToExcel.Codes;
using UblToExcel.Properties;
using static UblToExcel.MainWindow;
namespace UblToExcel.Codes
{
    /// <summary>
    /// Implements IEntegrator for this service. The session id lives in the instance's cached
    /// header, so every call made through the same instance reuses one login.
    /// </summary>
    public class EDM : IEntegrator
    {
        /// <summary>
        /// Window whose pBar, barMax and barCurrent controls are updated while invoices are
        /// processed.
        /// </summary>
        MainWindow MainInstance = null;
        /// <summary>
        /// Created on first access through GetRequestHeader. An empty SESSION_ID means no login has
        /// happened yet, or the session was dropped after an authentication error.
        /// </summary>
        private EDMService.REQUEST_HEADERType _requestHeader;
        public EDM(MainWindow mainWindow)
        {
            MainInstance = mainWindow;
        }
        /// <summary>
        /// Each read returns the same object but stamps it with a new CLIENT_TXN_ID and the current
        /// ACTION_DATE. A request sent after several reads carries the id from the last read.
        /// </summary>
        private EDMService.REQUEST_HEADERType GetRequestHeader
        {
            get
            {
                if (_requestHeader == null)
                {
                    _requestHeader = new EDMService.REQUEST_HEADERType();

                    // The login checks in GetInvoicesInner and GetInvoice test for a blank
                    // SESSION_ID, so this empty value forces the first login.
                    _requestHeader.SESSION_ID = "";

                    _requestHeader.APPLICATION_NAME = "GarleNia - E-Belge API - v0.1";
                    _requestHeader.CHANNEL_NAME = "GarleNia";
                    _requestHeader.HOSTNAME = "www.GarleNia.example";

                    // With this Specified flag set, the serializer includes ACTION_DATE in the
                    // request; the value itself is refreshed on every read below.
                    _requestHeader.ACTION_DATESpecified = true;
                    _requestHeader.REASON = "Invoice Works";
                    _requestHeader.COMPRESSED = "N";
                }

                _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
        }
        public async Task<List<MainWindow.Invoce>> GetInvoices(string dir, DateTime startDate, DateTime endDate, bool includeCancels, string user, string pass)
        {
            // The password is kept encrypted for the Windows user (see Settings1.LastPass).
            Settings1.Default.LastUser = user;
            Settings1.Default.LastPass = pass;
            Settings1.Default.Save();

            // Times are cut to midnight and a reversed range is swapped. The end then becomes the
            // last millisecond of its day: midnight of the next day minus 1 ms gives 23:59:59.999.
            // This makes both days inclusive.
            DateTime dt1 = startDate.Date;
            DateTime dt2 = endDate.Date;
            if (dt1 > dt2)
            {
                var temp = dt1;
                dt1 = dt2;
                dt2 = temp;
            }
            dt2 = dt2.AddDays(1).AddMilliseconds(-1);

            var listing = new List<EDMService.INVOICE>();
            var page = await GetInvoicesInner(dir, dt1, dt2, user, pass);
            // A full page of 500, matching the limit set in GetInvoicesInner, means more results
            // may follow. A shorter page or null ends the loop. The two numbers must change
            // together.
            while (page?.Count == 500)
            {
                foreach (var invoice in page)
                {
                    if (!listing.Any(x => x.UUID == invoice.UUID))
                    {
                        listing.Add(invoice);
                    }
                }
                // The next page starts at the last invoice's issue date rather than just after it,
                // so invoices sharing that timestamp are fetched again; the UUID checks above
                // drop the repeats. When a whole page shares the start timestamp, the next page
                // starts one millisecond later, so the loop ends.
                var next = page.Last().HEADER.ISSUE_DATE;
                dt1 = next > dt1 ? next : dt1.AddMilliseconds(1);
                page = await GetInvoicesInner(dir, dt1, dt2, user, pass);
            }
            // A failed login or query gives null, which the caller reports as no invoices found.
            if (page == null) return null;
            // The final page, which holds fewer than 500 items, is merged with the same UUID
            // check.
            foreach (var invoice in page)
            {
                if (!listing.Any(x => x.UUID == invoice.UUID))
                {
                    listing.Add(invoice);
                }
            }

            // The maximum counts every listed invoice, including cancelled ones, which is why the
            // skip branch below also advances the bar.
            MainInstance.pBar.Maximum = listing.Count;
            MainInstance.pBar.IsIndeterminate = false;
            MainInstance.pBar.Value = 0;
            MainInstance.barMax.Text = MainInstance.pBar.Maximum + "";

            // Cache layout under a fixed root: invoices with DIRECTION "IN" go under Gelen and all
            // others under Giden. Each folder has a Header subfolder holding the JSON headers.
            string mainDir = "C:\\UblToExcel\\Downloads";
            string inDir = mainDir + "\\Gelen\\";
            string outDir = mainDir + "\\Giden\\";
            string inDirH = inDir + "Header\\";
            string outDirH = outDir + "Header\\";

            // CreateDirectory also creates missing parent folders, so these two calls build the
            // whole tree. They do nothing if it already exists.
            Directory.CreateDirectory(inDirH);
            Directory.CreateDirectory(outDirH);
            string fileName = "";
            string saveDir = "";
            string fileNameH = "";
            var isAdded = false;
            var invoices = new List<MainWindow.Invoce>();

            foreach (var item in listing)
            {
                if (!includeCancels && item.HEADER.STATUS.Contains("CANCEL"))
                {
                    MainInstance.pBar.Value += 1;
                    MainInstance.barCurrent.Text = MainInstance.pBar.Value + "";
                    continue;
                }
                isAdded = false;

                // Files are named ID_UUID. DIRECTION was set from the dir argument in
                // GetInvoicesInner, so every invoice from one call goes to the same folder.
                fileNameH = (item.HEADER.DIRECTION == "IN" ? inDirH : outDirH) + item.ID + "_" + item.UUID + ".json";
                fileName = (item.HEADER.DIRECTION == "IN" ? inDir : outDir) + item.ID + "_" + item.UUID + ".xml.bz2";
                saveDir = (item.HEADER.DIRECTION == "IN" ? inDir : outDir);
                // The cache is used only when both files exist and are non-empty. Otherwise
                // GetInvoice downloads the invoice again and rewrites both files.
                if (File.Exists(fileName) && File.Exists(fileNameH))
                {
                    FileInfo fi = new FileInfo(fileName);
                    FileInfo fi2 = new FileInfo(fileNameH);
                    if (fi.Length > 0 && fi2.Length > 0)
                    {
                        invoices.Add(new MainWindow.Invoce()
                        {
                            Content = DecompressAndRead(fileName),
                            HeaderStatus = JsonConvert.DeserializeObject<EDMService.INVOICEHEADER>(await File.ReadAllTextAsync(fileNameH)).STATUS,
                        });
                        isAdded = true;
                    }
                }
                // GetInvoice gives null on a failed login, an error, or an empty response, and
                // that null is added to the list as returned.
                if (!isAdded) invoices.Add(await GetInvoice(item.UUID, saveDir, user, pass));
                MainInstance.pBar.Value += 1;
                MainInstance.barCurrent.Text = MainInstance.pBar.Value + "";
            }

            return invoices;
        }

        /// <summary>
        /// Returns one header-only page sorted by ascending issue date. GetInvoices relies on this
        /// order when it takes the last item as the page's latest timestamp. Returns null when
        /// login fails or an error remains after the retry.
        /// </summary>
        public async Task<List<EDMService.INVOICE>> GetInvoicesInner(string dir, DateTime startDate, DateTime endDate, string user, string pass, bool relogin = true)
        {
            try
            {
                // A new client is built for each call, with the inspector behavior attached and
                // the binding shared through App.
                EDMService.EFaturaEDMPortClient service = new EDMService.EFaturaEDMPortClient();
                service.Endpoint.EndpointBehaviors.Add(new InspectorBehavior());
                service.Endpoint.Binding = App.Binding;

                EDMService.REQUEST_HEADERType requestHeader = GetRequestHeader;

                EDMService.LoginRequest loginRequest = new EDMService.LoginRequest();
                loginRequest.USER_NAME = user;
                loginRequest.PASSWORD = pass;
                loginRequest.REQUEST_HEADER = GetRequestHeader;
                loginRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                // Login happens only when no session is cached; otherwise the stored session is
                // reused. A rejected login returns null without throwing, so the retry in the
                // catch does not run.
                if (string.IsNullOrWhiteSpace(GetRequestHeader.SESSION_ID))
                {
                    EDMService.LoginResponse resp = (await service.LoginAsync(loginRequest)).LoginResponse;
                    // A SESSION_ID of "0" is treated as a failed login, just like an empty one.
                    if (!string.IsNullOrEmpty(resp.SESSION_ID) && resp.SESSION_ID != "0")
                    {
                        requestHeader.SESSION_ID = resp.SESSION_ID;
                    }
                    else
                    {
                        return null;
                    }
                }
                //end login

                bool downloadcontent = false;
                string contenttype = "XML";
                bool read_included = true;
                int limit = 500;
                string direction = dir;

                EDMService.GetInvoiceRequest getInvoiceRequest = new EDMService.GetInvoiceRequest();

                EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY invoiceSearchKey = new EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY
                {
                    DIRECTION = direction,
                    START_DATE = startDate,
                    START_DATESpecified = true,
                    END_DATE = endDate,
                    END_DATESpecified = true,
                    LIMIT = limit,
                    LIMITSpecified = (limit != Int32.MaxValue),
                    READ_INCLUDED = read_included,
                    READ_INCLUDEDSpecified = true,
                };

                // With downloadcontent false this sends "Y", so the listing carries headers only;
                // content is fetched later, one invoice at a time, by GetInvoice.
                getInvoiceRequest.HEADER_ONLY = (downloadcontent == true ? "N" : "Y");
                // Maps the content type string to the enum, with any unknown string falling back
                // to XML; here it is always XML.
                getInvoiceRequest.INVOICE_CONTENT_TYPE = (contenttype == "XML" ? EDMService.INVOICE_CONTENT_TYPE.XML : (contenttype == "PDF" ? EDMService.INVOICE_CONTENT_TYPE.PDF : (contenttype == "ZIP" ? EDMService.INVOICE_CONTENT_TYPE.ZIP : EDMService.INVOICE_CONTENT_TYPE.XML)));
                getInvoiceRequest.INVOICE_SEARCH_KEY = invoiceSearchKey;
                getInvoiceRequest.REQUEST_HEADER = requestHeader;

                List<EDMService.INVOICE> invoiceListResponse = (await service.GetInvoiceAsync(getInvoiceRequest)).GetInvoiceResponse.OrderBy(x => x.HEADER.ISSUE_DATE).ToList();
                foreach (var invoice in invoiceListResponse)
                {
                    // Overwrites each header's DIRECTION with the requested direction, which
                    // GetInvoices uses to choose the cache folder.
                    invoice.HEADER.DIRECTION = dir;
                }
                return invoiceListResponse.ToList();
            }
            catch (Exception e)
            {
                // An expired or missing session clears the stored id and retries once, which logs
                // in again; any other error, or the same one after the retry, yields null.
                if (relogin && (e.Message.Contains("The caller was not authenticated by the service.") || e.Message.Contains("Aktif Session bulunamadi")))
                {
                    GetRequestHeader.SESSION_ID = "";
                    return await GetInvoicesInner(dir, startDate, endDate, user, pass, false);
                }
                return null;
            }
        }

        /// <summary>
        /// Fetches one invoice by UUID with its content, writes it to saveDir and saveDir's Header
        /// subfolder, and returns the first match. saveDir is joined to file names by plain
        /// concatenation, so it must end with a backslash.
        /// </summary>
        public async Task<MainWindow.Invoce> GetInvoice(string ettn, string saveDir, string user, string pass, bool relogin = true)
        {
            try
            {
                EDMService.EFaturaEDMPortClient service = new EDMService.EFaturaEDMPortClient();
                //Inspector for request response preview
                service.Endpoint.EndpointBehaviors.Add(new InspectorBehavior());
                service.Endpoint.Binding = App.Binding;

                EDMService.REQUEST_HEADERType requestHeader = GetRequestHeader;

                EDMService.LoginRequest loginRequest = new EDMService.LoginRequest();
                loginRequest.USER_NAME = user;
                loginRequest.PASSWORD = pass;
                loginRequest.REQUEST_HEADER = GetRequestHeader;
                loginRequest.REQUEST_HEADER.ACTION_DATE = DateTime.Now;
                if (string.IsNullOrWhiteSpace(GetRequestHeader.SESSION_ID))
                {
                    EDMService.LoginResponse resp = (await service.LoginAsync(loginRequest)).LoginResponse;
                    if (!string.IsNullOrEmpty(resp.SESSION_ID) && resp.SESSION_ID != "0")
                    {
                        requestHeader.SESSION_ID = resp.SESSION_ID;
                    }
                    else
                    {
                        return null;
                    }
                }
                //end login

                string faturauuid = ettn;
                bool downloadcontent = true;
                string contenttype = "XML";
                bool read_included = true;
                int limit = Int32.MaxValue;

                EDMService.GetInvoiceRequest getInvoiceRequest = new EDMService.GetInvoiceRequest();

                // Leaving both dates unspecified, and LIMIT unspecified because limit is
                // Int32.MaxValue, means the UUID is the only filter sent.
                EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY invoiceSearchKey = new EDMService.GetInvoiceRequestINVOICE_SEARCH_KEY
                {
                    START_DATE = DateTime.Now,
                    START_DATESpecified = false,
                    END_DATE = DateTime.Now,
                    END_DATESpecified = false,
                    LIMIT = limit,
                    LIMITSpecified = (limit != Int32.MaxValue),
                    READ_INCLUDED = read_included,
                    READ_INCLUDEDSpecified = true,
                    UUID = faturauuid,
                };

                getInvoiceRequest.HEADER_ONLY = "N";
                getInvoiceRequest.INVOICE_CONTENT_TYPE = (contenttype == "XML" ? EDMService.INVOICE_CONTENT_TYPE.XML : (contenttype == "PDF" ? EDMService.INVOICE_CONTENT_TYPE.PDF : (contenttype == "ZIP" ? EDMService.INVOICE_CONTENT_TYPE.ZIP : EDMService.INVOICE_CONTENT_TYPE.XML)));
                getInvoiceRequest.INVOICE_SEARCH_KEY = invoiceSearchKey;
                getInvoiceRequest.REQUEST_HEADER = requestHeader;

                EDMService.INVOICE[] invoiceListResponse = (await service.GetInvoiceAsync(getInvoiceRequest)).GetInvoiceResponse;
                var invoices = new List<MainWindow.Invoce>();
                var headerDir = saveDir + "Header\\";

                if (downloadcontent == true)
                {
                    foreach (EDMService.INVOICE item in invoiceListResponse)
                    {
                        try
                        {
                            // The compressed XML is written before the JSON header. If a write
                            // fails, a message is shown and null is returned, which can leave only
                            // the XML on disk. The two-file check in GetInvoices then downloads
                            // the invoice again.
                            CompressAndWrite(item.CONTENT.Value, saveDir + item.ID + "_" + item.UUID + ".xml.bz2");
                            await File.WriteAllTextAsync(headerDir + item.ID + "_" + item.UUID + ".json", JsonConvert.SerializeObject(item.HEADER));
                            invoices.Add(new MainWindow.Invoce()
                            {
                                Content = System.Text.Encoding.UTF8.GetString(item.CONTENT.Value),
                                HeaderStatus = item.HEADER.STATUS,
                            });
                        }
                        catch (Exception einv)
                        {
                            System.Windows.MessageBox.Show(einv.Message);
                            return null;
                        }
                    }
                }

                // Returns null when the response has no invoices.
                return invoices.FirstOrDefault();
            }
            catch (Exception e)
            {
                // Only the unauthenticated message triggers a relogin here, once, unlike the listing
                // call, which also matches the no-active-session text.
                if (relogin && e.Message.Contains("The caller was not authenticated by the service."))
                {
                    GetRequestHeader.SESSION_ID = "";
                    return await GetInvoice(ettn, saveDir, user, pass, false);
                }
                System.Windows.MessageBox.Show(e.Message);
                return null;
            }
        }
        /// <summary>
        /// File.Create overwrites any existing file. Passing true for stream ownership lets BZip2
        /// close both streams, and 4 is the compression block-size level.
        /// </summary>
        public static void CompressAndWrite(byte[] input, string path)
        {
            using (MemoryStream sourceStream = new MemoryStream(input))//compress
            {
                using (var file = File.Create(path))
                {
                    BZip2.Compress(sourceStream, file, true, 4);
                }
            }
        }
        /// <summary>
        /// Reverses CompressAndWrite and decodes the result as UTF-8. MemoryStream.ToArray still
        /// returns the data after BZip2 closes the stream.
        /// </summary>
        public static string DecompressAndRead(string path)
        {
            using (FileStream fileStream = File.OpenRead(path))
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    BZip2.Decompress(fileStream, memoryStream, true);
                    return Encoding.UTF8.GetString(memoryStream.ToArray());
                }
            }
        }
    }
}
