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
    public class Izibiz : IEntegrator
    {
        private MainWindow MainInstance;
        private BrilavikCommon.REQUEST_HEADERType _requestHeader;
        public Izibiz(MainWindow maino)
        {
            this.MainInstance = maino;
        }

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

                // Each read of this property issues a fresh transaction id and action date, but
                // the same header object is reused, so the session id set after login persists
                // across calls until it is cleared.
                _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();

                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
        }

        public async Task<List<MainWindow.Invoce>> GetInvoices(string dir, DateTime dttt1, DateTime dttt2, bool includeCancels, string user, string pass)
        {
            // The last user and password are saved to settings before any request, even if login
            // then fails; the password is kept encrypted for the Windows user (see Settings1.LastPass).
            Properties.Settings1.Default.LastUser = user;
            Properties.Settings1.Default.LastPass = pass;
            Properties.Settings1.Default.Save();

            // Only the date part is used and the bounds are swapped if given backwards, so either
            // order of picker values gives the same range.
            DateTime dt1 = dttt1.Date;
            DateTime dt2 = dttt2.Date;
            if (dt1 > dt2)
            {
                DateTime temp = dt1;
                dt1 = dt2;
                dt2 = temp;
            }
            // Stretches the end to the last millisecond of the end day, e.g. 2 March becomes 2
            // March 23:59:59.999, so the whole day is covered.
            dt2 = dt2.AddDays(1).AddMilliseconds(-1);

            List<INVOICE> listing = new List<INVOICE>();
            var listo = await GetInvoicesInner(dir, dt1, dt2, user, pass);
            // listo is null when login or the query fails; GetInvoices then returns null, which the
            // caller reports as no invoices found.
            while (listo?.Count(x => x.HEADER.ISSUE_DATESpecified) == 500)
            {
                foreach (var vvv in listo)
                {
                    if (!listing.Any(x => x.UUID == vvv.UUID))
                    { listing.Add(vvv); }
                }
                // Only e-invoices count toward the page of 500; the e-archive entries appended after
                // them carry no issue date. The next page starts at the issue date of the last
                // e-invoice returned, so invoices sharing that timestamp come back again; the UUID
                // check above keeps them from being added twice. When a whole page shares the
                // start timestamp, the next page starts one millisecond later, so the loop ends.
                // A page of exactly 500 is taken to mean more remain, so a final page of 500 costs
                // one extra call.
                var next = listo.Last(x => x.HEADER.ISSUE_DATESpecified).HEADER.ISSUE_DATE;
                dt1 = next > dt1 ? next : dt1.AddMilliseconds(1);
                listo = await GetInvoicesInner(dir, dt1, dt2, user, pass);
            }
            if (listo == null) return null;
            foreach (var vvv in listo)
            {
                if (!listing.Any(x => x.UUID == vvv.UUID))
                { listing.Add(vvv); }
            }

            MainInstance.pBar.Maximum = listing.Count;
            MainInstance.pBar.IsIndeterminate = false;
            MainInstance.pBar.Value = 0;
            MainInstance.barMax.Text = MainInstance.pBar.Maximum + "";

            string mainDir = "C:\\UblToExcel\\Downloads";
            string inDir = mainDir + "\\Gelen\\";
            string outDir = mainDir + "\\Giden\\";

            string inDirH = inDir + "Header\\";
            string outDirH = outDir + "Header\\";
            Directory.CreateDirectory(inDirH);
            Directory.CreateDirectory(outDirH);

            string fileName = "";
            string saveDiro = "";
            string fileNameH = "";
            bool isAdded = false;

            List<MainWindow.Invoce> invss = new List<MainWindow.Invoce>();
            foreach (var item in listing)
            {
                // Cancelled invoices are skipped but still advance the progress bar, so the bar
                // reaches its maximum.
                if (!includeCancels)
                {
                    if (item.HEADER.STATUS.Contains("CANCEL"))
                    {
                        MainInstance.pBar.Value++;
                        MainInstance.barCurrent.Text = MainInstance.pBar.Value + "";
                        continue;
                    }
                }
                isAdded = false;
                // Cache files are keyed by invoice id and UUID under a Gelen or Giden folder
                // chosen by direction; the header JSON sits in a Header subfolder beside the
                // compressed XML.
                fileNameH = (item.HEADER.DIRECTION == "IN" ? inDirH : outDirH) + item.ID + "_" + item.UUID + ".json";
                fileName = (item.HEADER.DIRECTION == "IN" ? inDir : outDir) + item.ID + "_" + item.UUID + ".xml.bz2";
                saveDiro = (item.HEADER.DIRECTION == "IN" ? inDir : outDir);
                // A cached invoice is used only when both files exist and are non-empty, so a
                // half-written pair is downloaded again.
                if (File.Exists(fileName) && File.Exists(fileNameH))
                {
                    FileInfo fi = new FileInfo(fileName);
                    FileInfo fi2 = new FileInfo(fileNameH);
                    if (fi.Length > 0 && fi2.Length > 0)
                    {
                        invss.Add(new MainWindow.Invoce()
                        {
                            Content = DecompressAndRead(fileName),
                            HeaderStatus = JsonConvert.DeserializeObject<Brilavik.EFatura.INVOICEHEADER>(await File.ReadAllTextAsync(fileNameH)).STATUS
                        });
                        isAdded = true;
                    }
                }

                if (!isAdded)
                    invss.Add(await GetInvoice(item.UUID, item.HEADER.DIRECTION, saveDiro, user, pass));
                MainInstance.pBar.Value++;
                MainInstance.barCurrent.Text = MainInstance.pBar.Value + "";
            }
            return invss;
        }

        public async Task<List<INVOICE>> GetInvoicesInner(string dir, DateTime dttt1, DateTime dttt2, string user, string pass, bool relogin = true)
        {
            try
            {
                EFaturaOIBPortClient client = new EFaturaOIBPortClient();
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2443/EFaturaOIB?wsdl");
                client.Endpoint.Binding = App.Binding;

                var client2 = new AuthenticationServicePortClient();
                client2.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2483/AuthenticationWS?wsdl");
                client2.Endpoint.Binding = App.Binding;

                var auth = await client2.LoginAsync(new LoginRequest
                {
                    USER_NAME = user,
                    PASSWORD = pass,
                    REQUEST_HEADER = GetRequestHeader
                });
                var lorRes = auth.LoginResponse;
                var header = new REQUEST_HEADERType();
                // The new instance is discarded; header is the shared cached header, so writing
                // SESSION_ID here changes it for every later request.
                header = _requestHeader;
                // A missing session or the value "0" is taken as a failed login and yields null
                // rather than an exception.
                if (!String.IsNullOrEmpty(lorRes.SESSION_ID) && lorRes.SESSION_ID != "0")
                {
                    header.SESSION_ID = lorRes.SESSION_ID;
                }
                else
                { return null; }

                bool includeHeaderOnly = false;
                string contentType = "XML";
                bool readIncluded = true;
                int limit = Int32.MaxValue;

                string direction = dir;

                // LIMITSpecified is false when limit is Int32.MaxValue, so no limit is sent and
                // the service applies its own page size.
                var request = new GetInvoiceRequest
                {
                    HEADER_ONLY = includeHeaderOnly ? "N" : "Y",
                    INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        DIRECTION = direction,
                        START_DATE = dttt1,
                        START_DATESpecified = true,
                        END_DATE = dttt2,
                        END_DATESpecified = true,
                        LIMIT = limit,
                        LIMITSpecified = limit == Int32.MaxValue ? false : true,
                        READ_INCLUDED = readIncluded,
                        READ_INCLUDEDSpecified = true
                    },
                    REQUEST_HEADER = header
                };
                List<string> inInvoices = new List<string>();
                List<string> outInvoices = new List<string>();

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
                    invoice.HEADER.DIRECTION = dir;
                }

                //e-arsiv
                if (direction != "IN")
                {
                    EFaturaArchivePortClient client3 = new EFaturaArchivePortClient();
                    client3.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2453/EIArchiveWS/EFaturaArchive?wsdl");
                    client3.Endpoint.Binding = App.Binding;

                    var req2 = new GetEArchiveInvoiceListRequest
                    {
                        REQUEST_HEADER = _requestHeader,
                        START_DATE = dttt1,
                        START_DATESpecified = true,
                        END_DATE = dttt2,
                        END_DATESpecified = true,
                        LIMIT = limit,
                        LIMITSpecified = limit == Int32.MaxValue ? false : true,
                        REPORT_INCLUDED = true,
                        REPORT_INCLUDEDSpecified = true,
                        CONTENT_TYPE = contentType == "XML" ? "XML" : contentType == "PDF" ? "PDF" : contentType == "ZIP" ? "ALL" : "XML",
                        HEADER_ONLY = includeHeaderOnly ? "N" : "Y"
                    };
                    GetEArchiveInvoiceListResponse res2 = null;
                    try
                    {
                        res2 = (await client3.GetEArchiveInvoiceListAsync(req2))?.GetEArchiveInvoiceListResponse;
                    }
                    catch (Exception ex4)
                    { }
                    var invoices2 = res2?.INVOICE?.ToList();
                    if (invoices2 != null)
                    {
                        foreach (INVOICE invoice in invoices)
                        {
                            invoice.HEADER.DIRECTION = dir;
                        }

                        foreach (var item in invoices2)
                        {
                            // E-archive entries carry only id, UUID and status here; their content
                            // is fetched later by GetInvoice.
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
                    req2 = null;
                    res2 = null;
                    invoices2 = null;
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
                    return await GetInvoicesInner(dir, dttt1, dttt2, user, pass, false);
                }
                else
                { return null; }
            }
        }

        public async Task<MainWindow.Invoce> GetInvoice(string ettn, string direction, string saveDir, string user, string pass, bool relogin = true)
        {
            try
            {
                EFaturaOIBPortClient client = new EFaturaOIBPortClient();
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2443/EFaturaOIB?wsdl");
                client.Endpoint.Binding = App.Binding;

                var client2 = new AuthenticationServicePortClient();
                client2.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2483/AuthenticationWS?wsdl");
                client2.Endpoint.Binding = App.Binding;

                var auth = await client2.LoginAsync(new LoginRequest
                {
                    USER_NAME = user,
                    PASSWORD = pass,
                    REQUEST_HEADER = GetRequestHeader
                });
                var lorRes = auth.LoginResponse;
                var header = new BrilavikCommon.REQUEST_HEADERType();
                header = _requestHeader;
                if (!String.IsNullOrEmpty(lorRes.SESSION_ID) && lorRes.SESSION_ID != "0")
                {
                    header.SESSION_ID = lorRes.SESSION_ID;
                }
                else
                { return null; }
                string uuid = ettn;
                bool includeHeaderOnly = true;
                string contentType = "XML";
                bool readIncluded = true;
                int limit = Int32.MaxValue;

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

                // A UUID not found among e-invoices is looked up in the e-archive service instead.
                if (invoices == null || invoices.Any() == false)
                {
                    EFaturaArchivePortClient client3 = new EFaturaArchivePortClient();
                    client3.Endpoint.Address = new System.ServiceModel.EndpointAddress("https://efatura.izibiz.com.tr:2453/EIArchiveWS/EFaturaArchive?wsdl");
                    client3.Endpoint.Binding = App.Binding;

                    var req2 = new GetEArchiveInvoiceListRequest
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
                        HEADER_ONLY = includeHeaderOnly ? "N" : "Y",
                        UUID = uuid
                    };
                    GetEArchiveInvoiceListResponse res2 = null;
                    try
                    {
                        res2 = (await client3.GetEArchiveInvoiceListAsync(req2))?.GetEArchiveInvoiceListResponse;
                    }
                    catch (Exception ex4)
                    {
                        MessageBox.Show(ex4.Message);
                    }
                    var invoices2 = res2?.INVOICE?.OrderBy(x => x.HEADER.ISSUE_DATE).ToList();
                    if (invoices2 != null)
                    {
                        foreach (var item in invoices2)
                        {
                            byte[] a = null;
                            // E-archive content arrives zipped; only the first entry is read as
                            // the invoice XML.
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
                                            a = ms.ToArray();
                                            break;
                                        }
                                    }
                                }
                            }
                            invoices.Add(new INVOICE
                            {
                                CONTENT = new base64Binary
                                {
                                    Value = a,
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
                            a = null;
                        }
                    }
                    req2 = null;
                    res2 = null;
                    invoices2 = null;
                }

                List<MainWindow.Invoce> listing = new List<MainWindow.Invoce>();
                string fileNameH = saveDir + "Header\\";

                // includeHeaderOnly is always true here, so every fetched invoice is cached and
                // converted.
                if (includeHeaderOnly)
                {
                    foreach (Brilavik.EFatura.INVOICE item in invoices.ToList())
                    {
                        try
                        {
                            // The XML is written compressed and its header as JSON, which is the
                            // pair GetInvoices reads back on later runs.
                            CompressAndWrite(item.CONTENT.Value, saveDir + item.ID + "_" + item.UUID + ".xml.bz2");
                            await File.WriteAllTextAsync(fileNameH + item.ID + "_" + item.UUID + ".json", JsonConvert.SerializeObject(item.HEADER));
                            listing.Add(new MainWindow.Invoce()
                            {
                                Content = Encoding.UTF8.GetString(item.CONTENT.Value),
                                HeaderStatus = item.HEADER.STATUS
                            });
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                            return null;
                        }
                    }
                }
                // Only the first invoice is returned even if the UUID matched several.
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

        public static void CompressAndWrite(byte[] input, string path)
        {
            using (var s = new MemoryStream(input))
            {
                using (var s2 = new MemoryStream(input))
                {
                    // Compresses at block size 4, and the true flag makes the library close both
                    // streams, which also closes the file handle from File.Create.
                    ICSharpCode.SharpZipLib.BZip2.BZip2.Compress(s, File.Create(path), true, 4);
                }
            }
        }

        public static string DecompressAndRead(string path)
        {
            using (var input = File.OpenRead(path))
            {
                using (var outStream = new MemoryStream())
                {
                    // The true flag closes both streams after decompression, before the output is
                    // read; ToArray still works on a closed MemoryStream.
                    ICSharpCode.SharpZipLib.BZip2.BZip2.Decompress(input, outStream, true);
                    return Encoding.UTF8.GetString(outStream.ToArray());
                }
            }
        }
    }
}
