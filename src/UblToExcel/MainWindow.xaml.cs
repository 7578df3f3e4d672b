/*
 * Fetches UBL invoices for a date range through an IEntegrator implementation and turns them into
 * Excel workbooks, merged PDF printouts or per-party summary sheets. The window can also join an
 * exported invoice workbook with an account workbook. The fetch handlers check credentials and
 * dates, call GetInvoices with "IN" or "OUT", and pass each invoice's XML to ConvertUbl or
 * ConvertUblMalzemeli. Those two parse the XML into ExcelUBL records and append them to the shared
 * exceled list. Save, SaveMalzemeli or SaveBaBS copy that list into one of three DataTables built
 * in the constructor and write it with ClosedXML to a user-chosen path, and the caller then resets
 * the list. The merge tab loads two workbooks into ftTable and cariTable and keeps its column
 * choices in application settings.
 */
using ClosedXML.Excel;
using Microsoft.Win32;
using NReco.PdfGenerator;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Saxon.Api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using UblToExcel.Codes;
using UBLMaker.Invoice21;
using Application = System.Windows.Application;
using Binding = System.Windows.Data.Binding;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;

namespace UblToExcel
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Source of invoices for every fetch handler. The constructor sets it first, and
        /// rnd_EDM_Checked replaces it whenever the selected radio button changes, so a fetch uses
        /// whichever implementation was chosen last.
        /// </summary>
        IEntegrator entegrator;

        /// <summary>
        /// Accumulator shared by the two converters and the three save methods. The converters
        /// append to it, one record per distinct ETTN. Each fetch handler writes it out and then
        /// replaces it with a new empty list, and ClearAll also resets it, so records never carry
        /// over from one button press to the next.
        /// </summary>
        List<ExcelUBL> exceled;
        /// <summary>
        /// Flattened view of one invoice header. Fields ending in 1 hold the customer party and
        /// fields ending in 2 hold the supplier party. Amount fields hold the sums for the 0, 1, 8
        /// and 18 percent tax rates only.
        /// </summary>
        public class ExcelUBL
        {
            public string Senaryo { get; set; }
            /// <summary>
            /// Starts as the UBL InvoiceTypeCode. The value IADE is rewritten into a readable
            /// return label that depends on the direction of the fetch.
            /// </summary>
            public string Type { get; set; }
            /// <summary>
            /// Customer fields. For a 10-character identifier the converters fill Unv1 and Vkn1;
            /// for any other length they fill Name1 and Tc1. A record therefore has one pair or the
            /// other filled, and the pair left empty stays null.
            /// </summary>
            public string Unv1 { get; set; }
            public string Name1 { get; set; }
            public string Vkn1 { get; set; }
            public string Tc1 { get; set; }
            /// <summary>
            /// Supplier fields, filled by the same length rule as the customer fields. SaveBaBS
            /// groups on these fields for the purchase-side report.
            /// </summary>
            public string Unv2 { get; set; }
            public string Name2 { get; set; }
            public string Vkn2 { get; set; }
            public string Tc2 { get; set; }
            public DateTime Date { get; set; }
            public string FNo { get; set; }
            /// <summary>
            /// The invoice UUID. The converters use it as the duplicate key, so a second invoice
            /// with the same value is dropped and the first one is kept.
            /// </summary>
            public string ETTN { get; set; }
            /// <summary>
            /// Despatch reference IDs joined with a trailing space after each one. For example,
            /// references D1 and D2 give "D1 D2 ".
            /// </summary>
            public string INo { get; set; }
            /// <summary>
            /// Tax amounts by rate. ConvertUbl multiplies any amount not in TRY by Doviz;
            /// ConvertUblMalzemeli keeps the document amounts unchanged.
            /// </summary>
            public decimal KDV0 { get; set; }
            public decimal KDV1 { get; set; }
            public decimal KDV8 { get; set; }
            public decimal KDV18 { get; set; }
            public decimal Matrah0 { get; set; }
            public decimal Matrah1 { get; set; }
            public decimal Matrah8 { get; set; }
            public decimal Matrah18 { get; set; }
            /// <summary>
            /// Tax-exclusive total. ConvertUbl also uses it as the fallback base for a rate whose
            /// subtotal has no TaxableAmount, so it has to be computed before the tax loop.
            /// </summary>
            public decimal KDVsiz { get; set; }
            public decimal Total { get; set; }
            /// <summary>
            /// Document currency code. ConvertUbl appends "=&gt; TRY" when a positive exchange rate
            /// is present, so a USD invoice with a rate shows "USD=&gt; TRY".
            /// </summary>
            public string Curr { get; set; }
            /// <summary>
            /// Header status passed in with the invoice. The save methods mark a row red and bold
            /// when this text contains CANCEL.
            /// </summary>
            public string Status { get; set; }
            /// <summary>
            /// Starts empty so that the converters can build up messages with +=. When a record is
            /// finished with nothing added, it is set to a check mark, and the save methods colour
            /// every other value red.
            /// </summary>
            public string ErrorStatus { get; set; } = "";
            /// <summary>
            /// Exchange-rate multiplier. It stays 1 unless the invoice carries a positive
            /// CalculationRate, so an amount in a currency other than TRY with no rate passes
            /// through unchanged.
            /// </summary>
            public decimal Doviz { get; set; } = 1;
            /// <summary>
            /// Amount of the first document-level allowance or charge only; any further entries are
            /// ignored.
            /// </summary>
            public decimal Iskonto { get; set; }
            public string CariKod { get; set; }

            /// <summary>
            /// Line records. Only ConvertUblMalzemeli fills this, and it sets the list before
            /// appending the record to exceled, so SaveMalzemeli can flatten it without a null
            /// check.
            /// </summary>
            public List<ExcelUBLMalzeme> Malzemes { get; set; }
        }
        /// <summary>
        /// One invoice line with its own tax sums by rate, linked back to its header through Main.
        /// </summary>
        public class ExcelUBLMalzeme
        {
            public string Name { get; set; }
            public decimal Price { get; set; }
            public decimal Quantity { get; set; }
            /// <summary>
            /// Unit code of InvoicedQuantity, written to the "Malzeme Türü" column.
            /// </summary>
            public string QuantType { get; set; }
            public decimal KDV0 { get; set; }
            public decimal KDV1 { get; set; }
            public decimal KDV8 { get; set; }
            public decimal KDV18 { get; set; }
            public decimal Matrah0 { get; set; }
            public decimal Matrah1 { get; set; }
            public decimal Matrah8 { get; set; }
            public decimal Matrah18 { get; set; }
            public decimal Total { get; set; }
            public decimal Iskonto { get; set; }
            /// <summary>
            /// Seller's item ID, or an empty string when the line's item has no seller
            /// identification.
            /// </summary>
            public string MalKod { get; set; }
            /// <summary>
            /// Back-reference to the owning header. SaveMalzemeli reads the party, date and status
            /// columns through it for every line row.
            /// </summary>
            public virtual ExcelUBL Main { get; set; }
        }
        /// <summary>
        /// One row of the account workbook, reduced to the columns the user picks in the merge
        /// combo boxes.
        /// </summary>
        public class Cari
        {
            public string Code { get; set; }
            /// <summary>
            /// TC and VKN lose their leading zeros in btnMerge_Click, so "0012345" and "12345"
            /// compare equal.
            /// </summary>
            public string TC { get; set; }
            public string VKN { get; set; }
        }
        /// <summary>
        /// One invoice as returned by GetInvoices. Content is the UBL XML text and HeaderStatus is
        /// copied into ExcelUBL.Status.
        /// </summary>
        public class Invoce
        {
            public string HeaderStatus { get; set; }
            public string Content { get; set; }
        }
        /// <summary>
        /// Invoice-level sheet that Save writes. The positions of its columns fix the letters Z
        /// (Durum) and AA (Hata Durumu) that Save uses for styling.
        /// </summary>
        DataTable table;
        /// <summary>
        /// Line-level sheet that SaveMalzemeli writes. Here AA is Durum and AB is Hata Durumu,
        /// because the line columns come before them.
        /// </summary>
        DataTable table2;
        /// <summary>
        /// Summary sheet that SaveBaBS fills. It has one row per grouped party, holding the
        /// document count and the summed tax-exclusive amount.
        /// </summary>
        DataTable table3;

        /// <summary>
        /// Invoice workbook loaded by loadEx_Click and copied, never changed, when btnMerge_Click
        /// adds the account code column.
        /// </summary>
        DataTable ftTable;
        /// <summary>
        /// Account workbook loaded by loadEx_Click. Its columns feed the cmbCari, cmbVK and cmbTc
        /// choices.
        /// </summary>
        DataTable cariTable;


        public MainWindow()
        {
            InitializeComponent();

            // Default implementation. Setting a radio button further down raises rnd_EDM_Checked,
            // which may replace it according to the saved setting.
            this.entegrator = new EDM(this);
            this.exceled = new List<ExcelUBL>();


            // The column order here has to match the argument order of table.Rows.Add in Save.
            // Rows.Add fills columns by position, so a reordered column would receive the wrong
            // value.
            this.table = new DataTable();
            this.table.Columns.Add("Senaryo");
            this.table.Columns.Add("Tür");
            this.table.Columns.Add("Müşteri Unvan");
            this.table.Columns.Add("Müşteri İsim");
            this.table.Columns.Add("Müşteri VKN");
            this.table.Columns.Add("Müşteri TC");
            this.table.Columns.Add("Satıcı Unvan");
            this.table.Columns.Add("Satıcı İsim");
            this.table.Columns.Add("Satıcı VKN");
            this.table.Columns.Add("Satıcı TC");
            // Typed columns let ClosedXML write real dates and numbers instead of text. A value
            // that cannot be converted to the column type makes Rows.Add throw.
            this.table.Columns.Add("Tarih", typeof(DateTime));
            this.table.Columns.Add("Fatura No");
            this.table.Columns.Add("ETTN");
            this.table.Columns.Add("İrsaliye No");
            this.table.Columns.Add("Matrah 0%", typeof(decimal));
            this.table.Columns.Add("KDV Tutarı 0%", typeof(decimal));
            this.table.Columns.Add("Matrah 1%", typeof(decimal));
            this.table.Columns.Add("KDV Tutarı 1%", typeof(decimal));
            this.table.Columns.Add("Matrah 8%", typeof(decimal));
            this.table.Columns.Add("KDV Tutarı 8%", typeof(decimal));
            this.table.Columns.Add("Matrah 18%", typeof(decimal));
            this.table.Columns.Add("KDV Tutarı 18%", typeof(decimal));
            this.table.Columns.Add("KDVsiz Tutar", typeof(decimal));
            this.table.Columns.Add("Tutar", typeof(decimal));
            this.table.Columns.Add("Para Birimi");
            this.table.Columns.Add("Durum");
            this.table.Columns.Add("Hata Durumu");
            this.table.Columns.Add("İskonto", typeof(decimal));
            this.table.Columns.Add("Doviz Kuru", typeof(decimal));

            // Line-level schema. It must match the 29 values passed per row in SaveMalzemeli, in
            // the same order.
            this.table2 = new DataTable();
            this.table2.Columns.Add("Senaryo");
            this.table2.Columns.Add("Tür");
            this.table2.Columns.Add("Müşteri Unvan");
            this.table2.Columns.Add("Müşteri İsim");
            this.table2.Columns.Add("Müşteri VKN");
            this.table2.Columns.Add("Müşteri TC");
            this.table2.Columns.Add("Satıcı Unvan");
            this.table2.Columns.Add("Satıcı İsim");
            this.table2.Columns.Add("Satıcı VKN");
            this.table2.Columns.Add("Satıcı TC");
            this.table2.Columns.Add("Tarih", typeof(DateTime));
            this.table2.Columns.Add("Fatura No");
            this.table2.Columns.Add("Fatura ETTN");
            this.table2.Columns.Add("Malzeme Adı");
            this.table2.Columns.Add("Birim Fiyat", typeof(decimal));
            this.table2.Columns.Add("Miktar", typeof(decimal));
            this.table2.Columns.Add("Malzeme Türü");
            this.table2.Columns.Add("M. Matrah 0%", typeof(decimal));
            this.table2.Columns.Add("M. KDV Tutarı 0%", typeof(decimal));
            this.table2.Columns.Add("M. Matrah 1%", typeof(decimal));
            this.table2.Columns.Add("M. KDV Tutarı 1%", typeof(decimal));
            this.table2.Columns.Add("M. Matrah 8%", typeof(decimal));
            this.table2.Columns.Add("M. KDV Tutarı 8%", typeof(decimal));
            this.table2.Columns.Add("M. Matrah 18%", typeof(decimal));
            this.table2.Columns.Add("M. KDV Tutarı 18%", typeof(decimal));
            this.table2.Columns.Add("İskonto", typeof(decimal));
            this.table2.Columns.Add("Durum");
            this.table2.Columns.Add("Hata Durumu");
            this.table2.Columns.Add("MalKod");


            // Summary schema for SaveBaBS: a company row fills Unvan and VKN, and a person row
            // fills İsim and TC.
            this.table3 = new DataTable();
            this.table3.Columns.Add("Unvan");
            this.table3.Columns.Add("İsim");
            this.table3.Columns.Add("VKN");
            this.table3.Columns.Add("TC");
            this.table3.Columns.Add("Belge Adedi", typeof(int));
            this.table3.Columns.Add("Tutar", typeof(decimal));

            // Defaults the range to the whole previous month. The last day is the first day of
            // this month minus one day, which handles months of any length and rolls January back
            // to December of the year before.
            DateTime now = DateTime.Today;
            DateTime firstDayOfCurrentMonth = new DateTime(now.Year, now.Month, 1);
            DateTime firstDayOfLastMonth = firstDayOfCurrentMonth.AddMonths(-1);
            DateTime lastDayOfLastMonth = firstDayOfCurrentMonth.AddDays(-1);

            this.date1.SelectedDate = firstDayOfLastMonth;
            this.date2.SelectedDate = lastDayOfLastMonth;

            // Restores the last credentials and file paths from user settings so that the form
            // opens filled in.
            txtName.Text = Properties.Settings1.Default.LastUser;
            txtPass.Text = Properties.Settings1.Default.LastPass;

            txtCr.Text = Properties.Settings1.Default.LastCari;
            txtFt.Text = Properties.Settings1.Default.LastFile;

            // Settings value 0 selects the first radio button and 1 the second. Setting IsChecked
            // raises rnd_EDM_Checked, which builds the matching integrator and saves the setting
            // again.
            switch (Properties.Settings1.Default.Ent)
            {
                case 0:
                    this.rnd_EDM.IsChecked = true;
                    break;
                case 1:
                    this.rnd_Brilavik.IsChecked = true;
                    break;
            }

            // Loads the merge workbooks at start-up when the saved account path looks like an
            // Excel file. loadEx_Click still checks the invoice path itself and shows a message if
            // that one is missing.
            if ((txtCr.Text??"").ToLower().Contains(".xls"))
            {
                loadEx_Click(null,null);
            }

          
        }

        /// <summary>
        /// Fetches incoming invoices. With asPDF checked it renders them into one merged PDF and
        /// opens it; otherwise it converts them into invoice-level rows and saves a workbook.
        /// </summary>
        private async void gelen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clears the previous run's tables and list before anything else, so a validation
                // failure below still leaves the window empty.
                this.ClearAll();
                // Locks the form and shows the progress bar. Every return and every exception
                // passes through the finally block, which undoes both.
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;

                if(String.IsNullOrWhiteSpace(txtName.Text) || String.IsNullOrWhiteSpace(txtPass.Text))
                {
                    System.Windows.MessageBox.Show("Kullanıcı Adı / Şifre Girin");
                    return;
                }

                if (!date1.SelectedDate.HasValue || !date2.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Tarih Aralığı Seçin");
                    return;
                }

                // Passing true as the incoming flag to ConvertUbl below labels IADE invoices as
                // sales returns.
                List<Invoce> invs = await entegrator.GetInvoices("IN",date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text); 

                // A null result is reported as no invoices found. An empty list continues, so Save
                // then writes a sheet with headers only.
                if (invs == null)
                {
                    MessageBox.Show("Fatura Bulunamadı!");
                    return;
                }
                List<byte[]> reports = new List<byte[]>();

                // The HTML-to-PDF converter runs the wkhtmltopdf tool from a folder under the
                // roaming application-data directory, and its temporary files go to a sibling
                // folder.
                var gen = new HtmlToPdfConverter();

                var appDat = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");

                gen.PdfToolPath = Path.Combine(appDat, "wkhtmltopdf");
                gen.TempFilesPath = Path.Combine(appDat, "whkTemp");

                // Output folder for the merged PDF, created on demand so that the Save call below
                // has a directory to write to.
                var tempFatsFolder = Path.Combine(appDat, "Yazdir");
                if (!Directory.Exists(tempFatsFolder)) Directory.CreateDirectory(tempFatsFolder);

                // Collects the per-invoice messages returned by ConvertUbl so that they appear in
                // one message box after the loop instead of one box per invoice.
                StringBuilder errors = new StringBuilder();

                foreach (var inv in invs)
                {
                    if (asPDF.IsChecked == true)
                    {
                        // Each invoice becomes HTML through the stylesheet embedded in it and then
                        // a separate PDF in memory. The pages are merged after the loop.
                        byte[] doc = gen.GeneratePdf(Invoice2Html(inv.Content));
                        reports.Add(doc);

                    }
                    else
                    {
                        // ConvertUbl appends a record to exceled and returns only a warning or
                        // error text, which is empty when the invoice converted cleanly.
                        var result = ConvertUbl(inv.Content, true, inv.HeaderStatus);
                        if (!string.IsNullOrWhiteSpace(result)) errors.AppendLine(result);
                    }
                }

                if (asPDF.IsChecked == true)
                {
                    var fatos = Path.Combine(tempFatsFolder, "Faturalar.pdf");

                    // Merges all rendered PDFs into one document, keeping the invoice order of the
                    // fetch.
                    using (PdfDocument OutDoc = new PdfSharp.Pdf.PdfDocument())
                    {
                        foreach (var rep in reports)
                        {
                            using (Stream reader = new MemoryStream(rep))
                            {
                                // PdfSharp lets pages be copied into another document only from a
                                // document opened in Import mode.
                                using (PdfDocument doc = PdfReader.Open(reader, PdfDocumentOpenMode.Import))
                                {
                                    foreach (PdfPage page in doc.Pages)
                                    {
                                        OutDoc.AddPage(page);
                                    }
                                }
                            }

                        }

                        // Retries the save under new names when writing fails, for example when an
                        // earlier Faturalar.pdf is still open. Traced: attempt 1 writes
                        // Faturalar.pdf; after a failure the name becomes Faturalar1.pdf, and so
                        // on up to Faturalar9.pdf on attempt 10. The next failure rethrows, so
                        // there are ten attempts in all and Faturalar10.pdf is never tried.
                        int tries = 1;
                        while (tries < 11)
                        {
                            try
                            {
                                OutDoc.Save(fatos);
                                break;
                            }
                            catch (Exception ex)
                            {
                                fatos = Path.Combine(tempFatsFolder, "Faturalar" + tries.ToString() + ".pdf");
                                tries++;

                                if (tries > 10)
                                {
                                    throw ex;
                                }
                            }
                        }
                    }

                    // UseShellExecute opens the merged PDF in whatever program the shell
                    // associates with PDF files.
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = fatos;
                    startInfo.UseShellExecute = true;

                    Process.Start(startInfo);
                }

                // Shows the collected conversion messages after the PDF step. In PDF mode nothing
                // is added to errors, so this only fires in Excel mode.
                if (!string.IsNullOrWhiteSpace(errors.ToString()))
                {
                    System.Windows.MessageBox.Show(errors.ToString());
                }

                // Writes the accumulated records and then starts a new list, so a later fetch does
                // not reuse these rows.
                if (asPDF.IsChecked == false)
                {
                    Save(this.exceled);
                    this.exceled = new List<ExcelUBL>();
                }

            }
            catch (Exception ex)
            {
                // Any failure, including the rethrown PDF save error, ends up here as a message
                // box.
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }

        }


        /// <summary>
        /// Outgoing counterpart of gelen_Click. It fetches "OUT" invoices and passes false to
        /// ConvertUbl, so IADE invoices are labelled as purchase returns.
        /// </summary>
        private async void btnGonderilenClick(object sender, RoutedEventArgs e)
        {
            try
            {

                this.ClearAll();
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;

                if (String.IsNullOrWhiteSpace(txtName.Text) || String.IsNullOrWhiteSpace(txtPass.Text))
                {
                    System.Windows.MessageBox.Show("Kullanıcı Adı / Şifre Girin");
                    return;
                }

                if (!date1.SelectedDate.HasValue || !date2.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Tarih Aralığı Seçin");
                    return;
                }

                // Same validation and null handling as the incoming handler; only the direction
                // string and the incoming flag differ.
                List<Invoce> invs = await entegrator.GetInvoices("OUT", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);

                if (invs == null)
                {
                    MessageBox.Show("Fatura Bulunamadı!");
                    return;
                }
                List<byte[]> reports = new List<byte[]>();

                var gen = new HtmlToPdfConverter();

                var appDat = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia"); 
         
                 gen.PdfToolPath = Path.Combine(appDat, "wkhtmltopdf");
                gen.TempFilesPath = Path.Combine(appDat, "whkTemp");

                var tempFatsFolder = Path.Combine(appDat, "Yazdir");
                if (!Directory.Exists(tempFatsFolder)) Directory.CreateDirectory(tempFatsFolder);

                StringBuilder errors = new StringBuilder();

                foreach (var inv in invs)
                {
                    if (asPDF.IsChecked == true)
                    {
                        byte[] doc = gen.GeneratePdf(Invoice2Html(inv.Content));
                        reports.Add(doc);

                    }
                    else
                    {

                        var result = ConvertUbl(inv.Content, false, inv.HeaderStatus);
                        if (!string.IsNullOrWhiteSpace(result)) errors.AppendLine(result);
                    }
                }

                if (asPDF.IsChecked == true)
                {
                    var fatos = Path.Combine(tempFatsFolder, "Faturalar.pdf");

                    using (PdfDocument OutDoc = new PdfSharp.Pdf.PdfDocument())
                    {
                        foreach (var rep in reports)
                        {
                            using (Stream reader = new MemoryStream(rep))
                            {
                                using (PdfDocument doc = PdfReader.Open(reader, PdfDocumentOpenMode.Import))
                                {
                                    foreach (PdfPage page in doc.Pages)
                                    {
                                        OutDoc.AddPage(page);
                                    }
                                }
                            }

                        }

                        // Same ten-attempt naming scheme as in gelen_Click: Faturalar.pdf, then
                        // Faturalar1.pdf up to Faturalar9.pdf, then rethrow.
                        int tries= 1;
                        while(tries<11)
                        {
                            try
                            {
                                OutDoc.Save(fatos);
                                break;
                            } catch (Exception ex)
                            {
                                fatos = Path.Combine(tempFatsFolder, "Faturalar" + tries.ToString() +".pdf");
                                tries++;

                                if(tries>10)
                                {
                                    throw ex;
                                }
                            }
                        }
                    }

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = fatos; 
                    startInfo.UseShellExecute = true;

                    Process.Start(startInfo);
                }

                if (!string.IsNullOrWhiteSpace(errors.ToString()))
                {
                    System.Windows.MessageBox.Show(errors.ToString());
                }

                if (asPDF.IsChecked == false)
                {

                    Save(this.exceled);
                    this.exceled = new List<ExcelUBL>();
                }


            } catch(Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Fetches both incoming and outgoing invoices into one invoice-level workbook. Unlike the
        /// other fetch handlers it does not check credentials, dates or a null result first.
        /// </summary>
        private async void Button_Click_2(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ClearAll();
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;


                // The two lists are fetched one after the other. The ETTN check in ConvertUbl
                // keeps only the first copy of an invoice that appears in both lists.
                List<Invoce> invs = await entegrator.GetInvoices("IN", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);
                List<Invoce> invs2 = await entegrator.GetInvoices("OUT", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);


                StringBuilder errors = new StringBuilder();


                // Incoming invoices are converted first with the incoming flag true and outgoing
                // ones after with false, which affects only how IADE types are labelled.
                foreach (var inv in invs)
                {

                    var result = ConvertUbl(inv.Content, true, inv.HeaderStatus);
                    if (!string.IsNullOrWhiteSpace(result)) errors.AppendLine(result);
                }
                foreach (var inv in invs2)
                {
                    var result = ConvertUbl(inv.Content, false, inv.HeaderStatus);
                    if (!string.IsNullOrWhiteSpace(result)) errors.AppendLine(result);
                }

                if (!string.IsNullOrWhiteSpace(errors.ToString()))
                {
                    System.Windows.MessageBox.Show(errors.ToString());
                }


                // One Save call writes both directions together, ordered by date.
                Save(this.exceled);
                this.exceled = new List<ExcelUBL>();
            } catch(Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            } finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Fetches incoming invoices and writes one row per invoice line through
        /// ConvertUblMalzemeli and SaveMalzemeli.
        /// </summary>
        private async  void Button_Click_3(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ClearAll();
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;

                if (String.IsNullOrWhiteSpace(txtName.Text) || String.IsNullOrWhiteSpace(txtPass.Text))
                {
                    System.Windows.MessageBox.Show("Kullanıcı Adı / Şifre Girin");
                    return;
                }

                if (!date1.SelectedDate.HasValue || !date2.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Tarih Aralığı Seçin");
                    return;
                }

                List<Invoce> invs =await entegrator.GetInvoices("IN", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);

                if(invs == null)
                {
                    MessageBox.Show("Fatura Bulunamadı!");
                    return;
                }

                StringBuilder errors = new StringBuilder();
                foreach (var inv in invs)
                {
                    // A failure on one invoice is turned into a message so the remaining invoices
                    // are still converted.
                    try
                    {
                        // Append rather than AppendLine, because the returned tax messages already
                        // begin with a newline.
                        errors.Append(ConvertUblMalzemeli(inv.Content, true, inv.HeaderStatus));
                    } catch(Exception ex)
                    {
                        errors.AppendLine(ex.Message);
                    }
                }
                if (!string.IsNullOrWhiteSpace(errors.ToString())) System.Windows.MessageBox.Show(errors.ToString());

                SaveMalzemeli(this.exceled);
                this.exceled = new List<ExcelUBL>();
            } catch(Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);

                // After an unexpected error, still tries to save whatever lines were converted
                // before it, so partial work can be kept. A failure of this save is shown
                // separately.
                try
                {
                    SaveMalzemeli(this.exceled);
                    this.exceled = new List<ExcelUBL>();
                } catch(Exception ex2)
                {
                    System.Windows.MessageBox.Show(ex2.Message);
                }
            } finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Outgoing counterpart of Button_Click_3. Here an exception from a single invoice ends the
        /// whole loop and reaches the outer catch.
        /// </summary>
        private async void Button_Click_4(object sender, RoutedEventArgs e)
        {
            try
            {
                
                this.ClearAll();
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;

                if (String.IsNullOrWhiteSpace(txtName.Text) || String.IsNullOrWhiteSpace(txtPass.Text))
                {
                    System.Windows.MessageBox.Show("Kullanıcı Adı / Şifre Girin");
                    return;
                }

                if (!date1.SelectedDate.HasValue || !date2.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Tarih Aralığı Seçin");
                    return;
                }

                List<Invoce> invs = await entegrator.GetInvoices("OUT", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);

                StringBuilder errors = new StringBuilder();
                foreach (var inv in invs)
                {
                   errors.Append(ConvertUblMalzemeli(inv.Content, false, inv.HeaderStatus));
                }
                if (!string.IsNullOrWhiteSpace(errors.ToString())) System.Windows.MessageBox.Show(errors.ToString());

                SaveMalzemeli(this.exceled);
                this.exceled = new List<ExcelUBL>();

            } catch(Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            } finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Writes the line-level workbook. It appends one table2 row per invoice line, asks for a
        /// file path, saves the workbook, colours problem rows and opens the target folder.
        /// </summary>
        public void SaveMalzemeli(List<ExcelUBL> excList)
        {
            // Ordering headers by issue date before flattening keeps lines grouped under their
            // invoice in date order; an invoice with no lines adds no rows.
            excList = excList.OrderBy(x => x.Date).ToList();

            List<ExcelUBLMalzeme> malzes = excList.SelectMany(x => x.Malzemes).ToList();

            foreach (ExcelUBLMalzeme exc in malzes)
            {
                // The argument order must match the table2 columns in the constructor. Header
                // values come through Main, so every line repeats its invoice's party, date,
                // number and status.
                table2.Rows.Add(exc.Main.Senaryo, exc.Main.Type, exc.Main.Unv1, exc.Main.Name1, exc.Main.Vkn1, exc.Main.Tc1 , exc.Main.Unv2, 
                    exc.Main.Name2, exc.Main.Vkn2, exc.Main.Tc2, exc.Main.Date, exc.Main.FNo, exc.Main.ETTN, exc.Name, exc.Price, exc.Quantity, exc.QuantType,
                    exc.Matrah0,exc.KDV0,exc.Matrah1,exc.KDV1, exc.Matrah8, exc.KDV8, exc.Matrah18, exc.KDV18,exc.Iskonto,exc.Main.Status, exc.Main.ErrorStatus,exc.MalKod);
            }

            // Default file name built from the selected range, for example "Mal-" followed by both
            // dates in yyyy-MM-dd form, separated by two spaces.
            var path = "Mal-"+ date1.SelectedDate.Value.ToString("yyyy-MM-dd") + "  " + date2.SelectedDate.Value.ToString("yyyy-MM-dd") + ".xlsx";

            // Last folder used, kept in settings so that every save dialog opens where the
            // previous one ended.
            var full = UblToExcel.Properties.Settings1.Default.LastPath;

            var dialog = new SaveFileDialog();
            dialog.InitialDirectory = full;
            dialog.Title = "Kayıt Yeri Seçin";
            dialog.Filter = "Excel|*.xlsx";
            dialog.FileName = path;

            // Cancelling the dialog returns before anything is written; the rows already added to
            // table2 stay until the next ClearAll.
            if (dialog.ShowDialog() == true)
            {
                var file = dialog.FileName;

                // Derives the folder by removing the last backslash segment: for a chosen file
                // "...\\Reports\\a.xlsx" the folder is "...\\Reports". That folder becomes the new
                // LastPath and is the one opened after saving.
                if(file.Contains(".xlsx"))
                {
                    var parts = file.Split('\\');

                    full = file.Replace("\\" + parts[parts.Length - 1], "");
                    if (!Directory.Exists(full))
                    {
                        Directory.CreateDirectory(full);
                    }

                    UblToExcel.Properties.Settings1.Default.LastPath = full;
                    UblToExcel.Properties.Settings1.Default.Save();

                }

                path = file;
            }
            else return;

            // Puts the saved path into the invoice-file field, so the merge tab can load this
            // workbook next without browsing.
            txtFt.Text = path;

            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(table2, "ExceledUBL");
            // Sizes columns A to AH to their contents. That range covers all 29 columns of table2.
            ws.Columns("A", "AH").AdjustToContents();
            foreach (var row in ws.RowsUsed())
            {
                // Column AB is Hata Durumu in table2. A row whose value is neither the check mark
                // nor the header text is drawn red, so the header row keeps its normal colour.
                if ((row.Cell("AB").Value?.ToString() ?? "") != "✔" && (row.Cell("AB").Value?.ToString() ?? "") != "Hata Durumu")
                {
                    row.Style.Font.FontColor = XLColor.Red;
                }
                // Column AA is Durum in table2. A status containing CANCEL makes that cell bold
                // and the whole row red.
                if ((row.Cell("AA").Value?.ToString() ?? "").Contains("CANCEL"))
                {
                    row.Cell("AA").Style.Font.Bold = true;
                    row.Style.Font.FontColor = XLColor.Red;
                }
            }
            wb.SaveAs(path);
            // Opens the folder that holds the workbook rather than the workbook itself, because
            // FileName is the directory.
            Process.Start(new ProcessStartInfo { FileName = full, UseShellExecute = true, Verb = "open" });

            // Switches to the second tab after a successful save.
            tabControl.SelectedIndex = 1;
        }
        /// <summary>
        /// Parses one UBL invoice into a header record with its line records and appends it to
        /// exceled unless its ETTN is already there. Amounts are kept in the document currency with
        /// no exchange-rate conversion. It returns the tax-calculation warnings, or the invoice
        /// number with a check request when parsing fails.
        /// </summary>
        private string ConvertUblMalzemeli(string xmlubl, bool incoming, string status)
        {
            ExcelUBL exub = null;
            StringBuilder errors = new StringBuilder();
            try
            {

                // Empty content returns an empty message and adds nothing to the list.
                if (xmlubl.Length < 1) return errors.ToString();


                // Any missing mandatory element read below, such as IssueDate or
                // LegalMonetaryTotal, throws and sends control to the catch at the end.
                InvoiceType invoice = InvoiceType.DeserializeF(xmlubl);

                exub = new ExcelUBL()
                {
                    Curr = invoice.DocumentCurrencyCode.Value,
                    Date = invoice.IssueDate.Value,
                    ETTN = invoice.UUID.Value,
                    FNo = invoice.ID.Value,
                    KDVsiz = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value,
                    Senaryo = invoice.ProfileID.Value,
                    Type = invoice.InvoiceTypeCode.Value,
                    Total = invoice.LegalMonetaryTotal.PayableAmount.Value,
                };


                // Only the IADE type code is relabelled: incoming gives a sales-return label and
                // outgoing a purchase-return label. Every other code is kept as it is.
                if (exub.Type == "IADE")
                {
                    if (incoming)
                    {
                        exub.Type = "Satış İade Faturası";
                    }
                    else
                    {
                        exub.Type = "Alım İade Faturası";
                    }
                }
                // A missing ID on a despatch reference throws inside the empty catch, so INo stays
                // unset instead of the whole invoice failing.
                if (invoice.DespatchDocumentReference != null && invoice.DespatchDocumentReference.Any() && invoice.DespatchDocumentReference.FirstOrDefault() != null)
                {
                    try
                    {
                        var despatchNos = "";
                        foreach (var ddr in invoice.DespatchDocumentReference)
                        {
                            despatchNos += ddr.ID.Value + " ";
                        }
                        exub.INo = despatchNos;
                    }
                    catch { }
                }
                // An unreadable allowance amount is ignored and leaves Iskonto at its previous
                // value.
                try
                {
                    if (invoice.AllowanceCharge != null && invoice.AllowanceCharge.Any())
                    {
                        exub.Iskonto = invoice.AllowanceCharge[0].Amount.Value;
                    }
                    else
                    {
                        exub.Iskonto = 0;
                    }
                }
                catch (Exception ex)
                {
                }
                // Collects the tax warnings for the return value. Line-level fallbacks further
                // down are added to the same string.
                string taxErrors = "";
                if (invoice.TaxTotal != null && invoice.TaxTotal.Any())
                {
                    decimal Matrah0 = 0;
                    decimal Vergi0 = 0;
                    decimal Vergi1 = 0;
                    decimal Matrah1 = 0;
                    decimal Vergi8 = 0;
                    decimal Matrah8 = 0;
                    decimal Vergi18 = 0;
                    decimal Matrah18 = 0;

                    try
                    {
                        // Sums TaxAmount and TaxableAmount per rate over every TaxTotal and
                        // TaxSubtotal. Subtotals at any rate other than 0, 1, 8 or 18 are skipped
                        // and counted nowhere.
                        foreach (var tax in invoice.TaxTotal)
                        {
                            if (tax.TaxSubtotal.Any())
                            {
                                foreach (var tt in tax.TaxSubtotal)
                                {
                                    // Percent is read without a null check here, so a subtotal
                                    // without Percent throws and is reported by the catch below.
                                    if (tt.Percent.Value == 0)
                                    {
                                        Vergi0 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah0 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%0 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz." + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            // When TaxableAmount is missing, the base for this
                                            // rate is replaced by the whole tax-exclusive total
                                            // instead of being added to. Example: with earlier 18
                                            // percent subtotals of 100 and 50 and then one without
                                            // a base, on an invoice whose total is 200, Matrah18
                                            // ends at 200.
                                            Matrah0 = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                                        }

                                    }
                                    else if (tt.Percent.Value == 1)
                                    {
                                        Vergi1 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah1 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%1 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            Matrah1 = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;

                                        }
                                    }
                                    else if (tt.Percent.Value == 8)
                                    {
                                        Vergi8 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah8 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%8 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            Matrah8 = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;

                                        }
                                    }
                                    else if (tt.Percent.Value == 18)
                                    {
                                        Vergi18 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah18 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%18 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            Matrah18 = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Records the exception text with the warning. The sums collected before
                        // the failure are still stored below.
                        taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + Environment.NewLine + ex.Message;
                    }

                    // The sums are copied only when the invoice has a TaxTotal; otherwise the
                    // record keeps zero for every rate.
                    exub.KDV0 = Vergi0;
                    exub.KDV1 = Vergi1;
                    exub.KDV8 = Vergi8;
                    exub.KDV18 = Vergi18;
                    exub.Matrah0 = Matrah0;
                    exub.Matrah1 = Matrah1;
                    exub.Matrah8 = Matrah8;
                    exub.Matrah18 = Matrah18;

                }

                // Takes the first identification whose scheme is VKN or TCKN for each party. First
                // throws when neither exists, which sends the whole invoice to the catch.
                string vkn2 = invoice.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                string vkn1 = invoice.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;

                // A 10-character identifier is stored as a company with its PartyName; any other
                // length is stored as a person built from the Person name parts.
                if (vkn2.Length == 10)
                {
                    exub.Unv2 = invoice.AccountingSupplierParty.Party.PartyName.Name.Value;
                    exub.Vkn2 = vkn2;

                }
                else
                {
                    // Joins the name parts with single spaces: a missing middle name turns into a
                    // lone space that TrimStart removes. Names A and B give "A B", and A, M and B
                    // give "A M B".
                    exub.Name2 = invoice.AccountingSupplierParty.Party.Person.FirstName.Value + " " + (invoice.AccountingSupplierParty.Party.Person?.MiddleName?.Value + " ").TrimStart() + invoice.AccountingSupplierParty.Party.Person.FamilyName.Value;
                    exub.Tc2 = vkn2;
                }

                if (vkn1.Length == 10)
                {
                    exub.Unv1 = invoice.AccountingCustomerParty.Party.PartyName.Name.Value;
                    exub.Vkn1 = vkn1;
                }
                else
                {
                    exub.Name1 = invoice.AccountingCustomerParty.Party.Person.FirstName.Value + " " + (invoice.AccountingCustomerParty.Party.Person?.MiddleName?.Value + " ").TrimStart() + invoice.AccountingCustomerParty.Party.Person.FamilyName.Value;
                    exub.Tc1 = vkn1;
                }


                exub.Status = status;

              

                // Created before the loop, so a record that reaches exceled always has a list,
                // even when it is empty.
                exub.Malzemes = new List<ExcelUBLMalzeme>();

                // Every line needs Item.Name, Price, LineExtensionAmount and InvoicedQuantity; one
                // missing value throws and the whole invoice is reported as failed.
                foreach (var mlz in invoice.InvoiceLine)
                {
                    ExcelUBLMalzeme mlzz = new ExcelUBLMalzeme()
                    {
                        Name = mlz.Item.Name.Value,
                        Price = mlz.Price.PriceAmount.Value,
                        Total = mlz.LineExtensionAmount.Value,
                        Quantity = mlz.InvoicedQuantity.Value,
                        QuantType = mlz.InvoicedQuantity.unitCode

                    };

                    if (mlz.Item != null && mlz.Item.SellersItemIdentification != null && mlz.Item.SellersItemIdentification.ID != null)
                        mlzz.MalKod = mlz.Item.SellersItemIdentification.ID.Value;
                    else
                        mlzz.MalKod = "";

                    // As at header level, only the first allowance on a line counts as its
                    // discount.
                    if (mlz.AllowanceCharge != null && mlz.AllowanceCharge.Any())
                    {
                        mlzz.Iskonto = mlz.AllowanceCharge.First().Amount.Value;
                    }
                    else
                        mlzz.Iskonto = 0;
                    // Line taxes follow the same per-rate rules as the header. The fallback base
                    // here is the line's LineExtensionAmount, and the messages go to the header's
                    // ErrorStatus.
                    if (mlz.TaxTotal != null)
                    {
                        decimal Matrah0 = 0;
                        decimal Vergi0 = 0;
                        decimal Vergi1 = 0;
                        decimal Matrah1 = 0;
                        decimal Vergi8 = 0;
                        decimal Matrah8 = 0;
                        decimal Vergi18 = 0;
                        decimal Matrah18 = 0;
                        try
                        {
                            if (mlz.TaxTotal.TaxSubtotal.Any())
                            {
                                foreach (var tt in mlz.TaxTotal.TaxSubtotal)
                                {
                                    if (tt.Percent.Value == 0)
                                    {
                                        Vergi0 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah0 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%0 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz." + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            // Replaces the running line base for this rate with
                                            // the line amount, in the same way the header fallback
                                            // replaces it with the invoice total.
                                            Matrah0 = mlz.LineExtensionAmount.Value;
                                        }
                                    }
                                    else if (tt.Percent.Value == 1)
                                    {
                                        Vergi1 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah1 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%1 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            Matrah1 = mlz.LineExtensionAmount.Value;
                                        }
                                    }
                                    else if (tt.Percent.Value == 8)
                                    {
                                        Vergi8 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah8 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%8 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            Matrah8 = mlz.LineExtensionAmount.Value;
                                        }
                                    }
                                    else if (tt.Percent.Value == 18)
                                    {
                                        Vergi18 += tt.TaxAmount.Value;
                                        if (tt.TaxableAmount != null)
                                        {
                                            Matrah18 += tt.TaxableAmount.Value;
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%18 KDV Matrahı Bulunamadı";
                                            taxErrors += Environment.NewLine + "Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + " Fatura No: " + invoice.ID.Value;
                                            Matrah18 = mlz.LineExtensionAmount.Value;
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {

                            // Unlike the header loop, a failure here shows a message box right
                            // away, one for each line that fails.
                            MessageBox.Show("Vergi/Matrah Hesabında Hata Oluştu Doğruluğunu Kontrol Ediniz" + Environment.NewLine + Environment.NewLine + ex.Message);
                        }

                        mlzz.KDV0 = Vergi0;
                        mlzz.KDV1 = Vergi1;
                        mlzz.KDV8 = Vergi8;
                        mlzz.KDV18 = Vergi18;
                        mlzz.Matrah0 = Matrah0;
                        mlzz.Matrah1 = Matrah1;
                        mlzz.Matrah8 = Matrah8;
                        mlzz.Matrah18 = Matrah18;
                    }
                    // Links the line to its header before adding it; SaveMalzemeli depends on Main
                    // being set.
                    mlzz.Main = exub;
                    exub.Malzemes.Add(mlzz);
                }

                // A record with no collected problem is marked with the check mark that the save
                // methods test for when colouring rows.
                if (string.IsNullOrWhiteSpace(exub.ErrorStatus))
                {
                    exub.ErrorStatus = "✔";
                }

                // Duplicate check on ETTN against everything already converted in this run. A
                // repeated invoice is parsed but dropped, and its warnings are still returned.
                var existing = this.exceled.FirstOrDefault(x => x.ETTN == exub.ETTN);

                if(existing == null)
                {
                    this.exceled.Add(exub);
                }

                return taxErrors;

            }
            catch (Exception ex)
            {
                // The failed record is never added to exceled, so the failure shows only in the
                // returned text. That text is the invoice number when the header was parsed,
                // otherwise an empty line, followed by the check request.
                if (exub == null) exub = new ExcelUBL();
                exub.ErrorStatus = "KONTROL EDİNİZ";
                return errors.AppendLine(exub.FNo).Append(" KONTROL EDİNİZ").ToString();
            }
        }

        /// <summary>
        /// Writes the invoice-level workbook. The order of steps is the same as in SaveMalzemeli:
        /// add rows by date, choose a path, save, style, open the folder.
        /// </summary>
        public void Save(List<ExcelUBL> excList)
        {
            excList = excList.OrderBy(x => x.Date).ToList();

            foreach (ExcelUBL exc in excList)
            {
                // The 29 values follow the constructor's column order for table, ending with
                // Iskonto and then Doviz.
                table.Rows.Add(exc.Senaryo, exc.Type, exc.Unv1, exc.Name1, exc.Vkn1, exc.Tc1, exc.Unv2, exc.Name2,
                    exc.Vkn2, exc.Tc2, exc.Date, exc.FNo, exc.ETTN, exc.INo, exc.Matrah0, exc.KDV0, exc.Matrah1,
                    exc.KDV1, exc.Matrah8, exc.KDV8, exc.Matrah18, exc.KDV18, exc.KDVsiz, exc.Total, exc.Curr,
                    exc.Status, exc.ErrorStatus,exc.Iskonto,exc.Doviz);
            }

            // Default name is the two dates in yyyy-MM-dd form separated by two spaces, with no
            // prefix.
            var path = date1.SelectedDate.Value.ToString("yyyy-MM-dd") + "  " + date2.SelectedDate.Value.ToString("yyyy-MM-dd") + ".xlsx";

            var full = UblToExcel.Properties.Settings1.Default.LastPath;

            var dialog = new SaveFileDialog();
            dialog.InitialDirectory = full;
            dialog.Title = "Kayıt Yeri Seçin";
            dialog.Filter = "Excel|*.xlsx";
            dialog.FileName = path;

            if (dialog.ShowDialog() == true)
            {
                var file = dialog.FileName;

                // Only a path containing .xlsx updates LastPath. Otherwise the previous folder is
                // kept and opened after saving.
                if(file.Contains(".xlsx"))
                {
                    var parts = file.Split('\\');

                    full = file.Replace("\\" + parts[parts.Length - 1], "");
                    if (!Directory.Exists(full))
                    {
                        Directory.CreateDirectory(full);
                    }

                    UblToExcel.Properties.Settings1.Default.LastPath = full;
                    UblToExcel.Properties.Settings1.Default.Save();

                }

                path = file;
            }
            else return;

            txtFt.Text = path;

            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(table, "ExceledUBL");
            ws.Columns("A", "AH").AdjustToContents();
            foreach (var row in ws.RowsUsed())
            {
                // Column AA is Hata Durumu in this sheet. The header text is excluded so that only
                // data rows with a problem turn red.
                if ((row.Cell("AA").Value?.ToString() ?? "") != "✔" && (row.Cell("AA").Value?.ToString() ?? "") != "Hata Durumu")
                {
                    row.Style.Font.FontColor = XLColor.Red;
                }
                // Column Z is Durum in this sheet; a cancelled status makes the cell bold and the
                // row red.
                if ((row.Cell("Z").Value?.ToString() ?? "").Contains("CANCEL"))
                {
                    row.Cell("Z").Style.Font.Bold = true;
                    row.Style.Font.FontColor = XLColor.Red;
                }
            }
            wb.SaveAs(path);
            Process.Start(new ProcessStartInfo {  FileName = full, UseShellExecute = true, Verb = "open"  });
            tabControl.SelectedIndex = 1;
        }
        /// <summary>
        /// Parses one UBL invoice into a header-only record and converts foreign-currency amounts
        /// to TRY with the invoice's exchange rate before summing taxes. The record is appended to
        /// exceled unless its ETTN is already present. It returns the collected warnings, or the
        /// check request when parsing fails.
        /// </summary>
        private string ConvertUbl(string xmlubl, bool incoming, string status)
        {
            StringBuilder errors = new StringBuilder();

            ExcelUBL exub = null;
            try
            {

                // Empty content returns no message and adds no record.
                if (xmlubl.Length < 1) return errors.ToString();

                InvoiceType invoice = InvoiceType.DeserializeF(xmlubl);

                exub = new ExcelUBL()
                {
                    Curr = invoice.DocumentCurrencyCode.Value,
                    Date = invoice.IssueDate.Value,
                    ETTN = invoice.UUID.Value,
                    FNo = invoice.ID.Value,
                    Senaryo = invoice.ProfileID.Value,
                    Type = invoice.InvoiceTypeCode.Value
                };
                // Doviz must be set before any amount is read, because every conversion below
                // multiplies by it.
                if (invoice.PricingExchangeRate != null)
                {
                    if (invoice.PricingExchangeRate.CalculationRate != null && invoice.PricingExchangeRate.CalculationRate.Value > 0)
                    {
                        // A rate below 1 is still used but flagged in ErrorStatus, which makes the
                        // row red in Save.
                        if (invoice.PricingExchangeRate.CalculationRate.Value < 1)
                        {
                            exub.ErrorStatus += "Döviz Kuru Kontrol";
                        }
                        exub.Doviz = invoice.PricingExchangeRate.CalculationRate.Value;
                        // Marks the currency as converted. For example, "EUR" becomes "EUR=> TRY".
                        exub.Curr += "=> TRY";
                    }
                    else
                    {
                        exub.Doviz = 1;
                    }
                }
                else
                {
                    exub.Doviz = 1;
                }

                // Converts per amount according to that amount's own currencyID. Example:
                // PayableAmount 100 in USD with a rate of 30 gives a Total of 3000, while an
                // amount already in TRY is copied as it is.
                if(invoice.LegalMonetaryTotal.PayableAmount.currencyID != "TRY")
                {
                    exub.Total = invoice.LegalMonetaryTotal.PayableAmount.Value * exub.Doviz;
                }
                else
                {
                    exub.Total = invoice.LegalMonetaryTotal.PayableAmount.Value ;
                }

                // KDVsiz is converted before the tax loop, because the fallback for a missing base
                // copies this already converted value.
                if (invoice.LegalMonetaryTotal.TaxExclusiveAmount.currencyID != "TRY")
                {
                    exub.KDVsiz = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value * exub.Doviz;
                }
                else
                {
                    exub.KDVsiz = invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value;
                }

                if (exub.Type == "IADE")
                {
                    if (incoming)
                    {
                        exub.Type = "Satış İade Faturası";
                    }
                    else
                    {
                        exub.Type = "Alım İade Faturası";
                    }
                }
                if (invoice.DespatchDocumentReference != null && invoice.DespatchDocumentReference.Any() && invoice.DespatchDocumentReference.FirstOrDefault() != null)
                {
                    try
                    {
                        var despatchNos = "";
                        foreach (var ddr in invoice.DespatchDocumentReference)
                        {
                            despatchNos += ddr.ID.Value + " ";
                        }
                        exub.INo = despatchNos;
                    }
                    catch { }
                }

                // Any error while reading the allowance is swallowed, and Iskonto keeps its
                // default of zero.
                try
                {
                    if (invoice.AllowanceCharge != null && invoice.AllowanceCharge.Any())
                    {
                        // The discount is converted by its own currency, the same way as the
                        // totals.
                        if(invoice.AllowanceCharge[0].Amount.currencyID != "TRY")
                        {
                            exub.Iskonto = invoice.AllowanceCharge[0].Amount.Value * exub.Doviz;
                        }
                        else
                        {
                            exub.Iskonto = invoice.AllowanceCharge[0].Amount.Value;
                        }
                        
                    }
                    else
                    {
                        exub.Iskonto = 0;
                    }
                }
                catch (Exception ex)
                {
                }


                // Same per-rate summing as ConvertUblMalzemeli, but each tax amount and base is
                // converted when its currency is not TRY, and a subtotal without Percent is
                // skipped instead of throwing.
                if (invoice.TaxTotal != null && invoice.TaxTotal.Any())
                {
                    decimal Matrah0 = 0;
                    decimal Vergi0 = 0;
                    decimal Vergi1 = 0;
                    decimal Matrah1 = 0;
                    decimal Vergi8 = 0;
                    decimal Matrah8 = 0;
                    decimal Vergi18 = 0;
                    decimal Matrah18 = 0;

                    try
                    {
                        foreach (var tax in invoice.TaxTotal)
                        {
                            if (tax.TaxSubtotal.Any())
                            {
                                foreach (var tt in tax.TaxSubtotal)
                                {
                                    if (tt.Percent != null && tt.Percent.Value == 0)
                                    {
                                        // Example: a TaxAmount of 18 in USD with a rate of 30 adds
                                        // 540 to Vergi0.
                                        if (tt.TaxAmount.currencyID != "TRY")
                                        {
                                            Vergi0 += tt.TaxAmount.Value * exub.Doviz;
                                        }
                                        else
                                        {
                                            Vergi0 += tt.TaxAmount.Value;
                                        }

                                        if (tt.TaxableAmount != null)
                                        {
                                            if (tt.TaxableAmount.currencyID != "TRY")
                                            {
                                                Matrah0 += tt.TaxableAmount.Value * exub.Doviz;
                                            }
                                            else
                                            {
                                                Matrah0 += tt.TaxableAmount.Value;
                                            }
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%0 KDV Matrahı Bulunamadı";
                                            errors.AppendLine("Vergi/Matrah Hesabında Hata Oluştu Faturayı Kontrol Ediniz. (KDV siz Tutar Matrah Olarak Alındı)" + Environment.NewLine + " Fatura No: " + invoice.ID.Value); ;
                                            // Replaces the running base with the converted
                                            // tax-exclusive total and adds a message saying so.
                                            // Earlier subtotals at this rate are overwritten, not
                                            // added to.
                                            Matrah0 = exub.KDVsiz;
                                        }

                                    }
                                    else if (tt.Percent != null && tt.Percent.Value == 1)
                                    {
                                        if (tt.TaxAmount.currencyID != "TRY")
                                        {
                                            Vergi1 += tt.TaxAmount.Value * exub.Doviz;
                                        }
                                        else
                                        {
                                            Vergi1 += tt.TaxAmount.Value;
                                        }

                                        if (tt.TaxableAmount != null)
                                        {
                                            if (tt.TaxableAmount.currencyID != "TRY")
                                            {
                                                Matrah1 += tt.TaxableAmount.Value * exub.Doviz;
                                            }
                                            else
                                            {
                                                Matrah1 += tt.TaxableAmount.Value;
                                            }
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%1 KDV Matrahı Bulunamadı";
                                            errors.AppendLine("Vergi/Matrah Hesabında Hata Oluştu Faturayı Kontrol Ediniz. (KDV siz Tutar Matrah Olarak Alındı)" + Environment.NewLine + " Fatura No: " + invoice.ID.Value);
                                            Matrah1 = exub.KDVsiz;

                                        }
                                    }
                                    else if (tt.Percent != null && tt.Percent.Value == 8)
                                    {
                                        if (tt.TaxAmount.currencyID != "TRY")
                                        {
                                            Vergi8 += tt.TaxAmount.Value * exub.Doviz;
                                        }
                                        else
                                        {
                                            Vergi8 += tt.TaxAmount.Value;
                                        }

                                        if (tt.TaxableAmount != null)
                                        {
                                            if (tt.TaxableAmount.currencyID != "TRY")
                                            {
                                                Matrah8 += tt.TaxableAmount.Value * exub.Doviz;
                                            }

                                            else
                                            {
                                                Matrah8 += tt.TaxableAmount.Value;
                                            }
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%8 KDV Matrahı Bulunamadı";
                                            errors.AppendLine("Vergi/Matrah Hesabında Hata Oluştu Faturayı Kontrol Ediniz. (KDV siz Tutar Matrah Olarak Alındı)" + Environment.NewLine + " Fatura No: " + invoice.ID.Value); ;
                                            Matrah8 = exub.KDVsiz;

                                        }
                                    }
                                    else if(tt.Percent != null && tt.Percent.Value == 18)
                                    {
                                        if (tt.TaxAmount.currencyID != "TRY")
                                        {
                                            Vergi18 += tt.TaxAmount.Value * exub.Doviz;
                                        }
                                        else
                                        {
                                            Vergi18 += tt.TaxAmount.Value;
                                        }

                                        if (tt.TaxableAmount != null)
                                        {
                                            if (tt.TaxableAmount.currencyID != "TRY")
                                            {
                                                Matrah18 += tt.TaxableAmount.Value * exub.Doviz;
                                            }
                                            else
                                            {
                                                Matrah18 += tt.TaxableAmount.Value;
                                            }
                                        }
                                        else
                                        {
                                            exub.ErrorStatus += "%18 KDV Matrahı Bulunamadı";
                                            errors.AppendLine("Vergi/Matrah Hesabında Hata Oluştu Faturayı Kontrol Ediniz. (KDV siz Tutar Matrah Olarak Alındı)" + Environment.NewLine + " Fatura No: " + invoice.ID.Value);
                                            Matrah18 = exub.KDVsiz;

                                        }
                                    }
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure inside the loop flags the record and shows a message box. The
                        // sums collected up to that point are still stored below.
                        exub.ErrorStatus += " Matrah Hesabı Hatası";
                        MessageBox.Show("Vergi/Matrah Hesabında Hata Oluştu Faturayı Kontrol Ediniz" + Environment.NewLine + Environment.NewLine + ex.Message);
                    }

                    exub.KDV0 = Vergi0;
                    exub.KDV1 = Vergi1;
                    exub.KDV8 = Vergi8;
                    exub.KDV18 = Vergi18;
                    exub.Matrah0 = Matrah0;
                    exub.Matrah1 = Matrah1;
                    exub.Matrah8 = Matrah8;
                    exub.Matrah18 = Matrah18;

                }

                // Party handling matches ConvertUblMalzemeli: first VKN or TCKN identifier, and
                // the 10-character test decides between company and person fields.
                string vkn2 = invoice.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;
                string vkn1 = invoice.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN" || t.ID.schemeID == "TCKN").First().ID.Value;

                if (vkn2.Length == 10)
                {
                    exub.Unv2 = invoice.AccountingSupplierParty.Party.PartyName.Name.Value;
                    exub.Vkn2 = vkn2;

                }
                else
                {
                    exub.Name2 = invoice.AccountingSupplierParty.Party.Person.FirstName.Value + " " + (invoice.AccountingSupplierParty.Party.Person?.MiddleName?.Value + " ").TrimStart() + invoice.AccountingSupplierParty.Party.Person.FamilyName.Value;
                    exub.Tc2 = vkn2;

                }

                if (vkn1.Length == 10)
                {
                    exub.Unv1 = invoice.AccountingCustomerParty.Party.PartyName.Name.Value;
                    exub.Vkn1 = vkn1;
                }
                else
                {
                    exub.Name1 = invoice.AccountingCustomerParty.Party.Person.FirstName.Value + " " + (invoice.AccountingCustomerParty.Party.Person?.MiddleName?.Value + " ").TrimStart() + invoice.AccountingCustomerParty.Party.Person.FamilyName.Value;
                    exub.Tc1 = vkn1;
                }


                // Status comes straight from the fetched header and is what the CANCEL check in
                // Save reads.
                exub.Status = status;

  


                if (string.IsNullOrWhiteSpace(exub.ErrorStatus))
                {
                    exub.ErrorStatus = "✔";
                }

                // Keeps the first record for an ETTN, so the same invoice fetched twice appears
                // once.
                var existing = this.exceled.FirstOrDefault(x => x.ETTN == exub.ETTN);

                if (existing == null)
                {
                    this.exceled.Add(exub);
                }


            }
            catch (Exception ex)
            {
                // The failed record is never added to exceled; the returned text holds the invoice
                // number, when it was parsed, and the check request.
                if (exub == null) exub = new ExcelUBL();
                errors.AppendLine(exub.FNo).Append(" KONTROL EDİNİZ");
                exub.ErrorStatus += "KONTROL EDİNİZ";
            }
            return errors.ToString();

        }




        /// <summary>
        /// Resets the shared list and empties the rows of all three tables. The column definitions
        /// stay, so the tables can be filled again.
        /// </summary>
        public void ClearAll()
        {
            this.exceled = new List<ExcelUBL>();
            this.table.Clear();
            this.table2.Clear();
            this.table3.Clear();
        }

        /// <summary>
        /// BZip2-compresses a byte array into a new file at path, with block size 4. The true
        /// argument gives the streams to the compressor, which closes the file stream it was
        /// handed.
        /// </summary>
        public static void CompressAndWrite(byte[] input,string path)
        {
            using (MemoryStream m = new MemoryStream(input))
            {
                ICSharpCode.SharpZipLib.BZip2.BZip2.Compress(m, File.Create(path), true, 4);
            }
        }

        /// <summary>
        /// Reads a BZip2 file written by CompressAndWrite and returns its contents decoded as UTF-8
        /// text.
        /// </summary>
        public static string DecompressAndRead(string path)
        { 
            using (var fileStream = File.OpenRead(path))
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    ICSharpCode.SharpZipLib.BZip2.BZip2.Decompress(fileStream, memoryStream, true);

                    return Encoding.UTF8.GetString( memoryStream.ToArray());
                }
            }
        }


        /// <summary>
        /// Lets the user pick the invoice workbook for merging. Cancelling the dialog puts a
        /// timestamped file name in the field instead of keeping the old one.
        /// </summary>
        private void brwsFT_Click(object sender, RoutedEventArgs e)
        {
            var full = Properties.Settings1.Default.LastPath;
            var path = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".xlsx";

            var dialog = new OpenFileDialog();
            dialog.InitialDirectory = full; 
            dialog.Title = "Kayıt Yeri Seçin";
            dialog.Filter = "Excel|*.xlsx";

            if (dialog.ShowDialog() == true)
            {
                var file = dialog.FileName;

                path = file;
            }

            txtFt.Text = path;
        }

        /// <summary>
        /// Picks the account workbook and stores the chosen path in settings at once, so the
        /// constructor can load it automatically next time. Cancelling puts a timestamped name in
        /// the field without saving it.
        /// </summary>
        private void brwsCr_Click(object sender, RoutedEventArgs e)
        {
            var full = Properties.Settings1.Default.LastPath;
            var path = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".xlsx";

            var dialog = new OpenFileDialog();
            dialog.InitialDirectory = full; 
            dialog.Title = "Kayıt Yeri Seçin";
            dialog.Filter = "Excel|*.xlsx";

            if (dialog.ShowDialog() == true)
            {
                var file = dialog.FileName;
                Properties.Settings1.Default.LastCari = file;

                Properties.Settings1.Default.Save();
                

                path = file;
  
            }

            txtCr.Text = path;
        }

        /// <summary>
        /// Loads the first sheet of the account workbook into cariTable and of the invoice workbook
        /// into ftTable. It fills the column combo boxes, restores the saved column choices and
        /// enables the merge grid. A failure on the first file stops before the second is read.
        /// </summary>
        private void loadEx_Click(object sender, RoutedEventArgs e)
        {
            
            // Both paths need to contain .xls. The check is case-insensitive, so both .xls and
            // .xlsx pass.
            if (!(txtCr.Text??"").ToLower().Contains(".xls"))
            {
                MessageBox.Show("Cari Tablosu Dosyasını Seçin");
                return;
            }
            if (!(txtFt.Text ?? "").ToLower().Contains(".xls"))
            {
                MessageBox.Show("Fatura Tablosu Dosyasını Seçin");
                return;
            }
            
            try
            {
                cariTable = new DataTable();
                using XLWorkbook workBook = new XLWorkbook(txtCr.Text);
                //Read the first Sheet from Excel file.
                IXLWorksheet workSheet = workBook.Worksheets.First();

                // The first sheet row is taken as the header; every later row is data.
                bool isFirstLine = true;

                //Loop through the Worksheet rows.
                foreach (IXLRow row in workSheet.Rows())
                {
                    if (isFirstLine)
                    {
                        foreach (IXLCell cell in row.Cells())
                        {
                            try
                            {
                                // Each header cell becomes a column. A duplicate or otherwise
                                // rejected caption makes Columns.Add throw, and the cell's column
                                // letter is used as the name instead.
                                cariTable.Columns.Add(cell.Value.ToString());
                            } catch(Exception ex)
                            {
                                cariTable.Columns.Add(cell.Address.ColumnLetter);
                            }
                        }
                        isFirstLine = false;
                    }  else
                    {
                        // The row is appended before the blank check, so a blank sheet row still
                        // becomes an empty DataRow.
                        cariTable.Rows.Add();
                        int i = 0;
                        try
                        {
                            if(row.FirstCellUsed() == null)
                            {
                                continue;
                            }
                            // Aligns the row with the header when it starts further right.
                            // Example: the sheet's first used column is B and this row's first
                            // used cell is D, so i starts at 2 and D's value goes into the third
                            // column.
                            i = row.FirstCellUsed().Address.ColumnNumber - workSheet.FirstColumnUsed().ColumnNumber();
                            // The range runs from the first to the last used cell, so blank cells
                            // in between still advance i and keep later values in the right
                            // columns.
                            foreach (IXLCell cell in row.Cells(row.FirstCellUsed().Address.ColumnNumber, row.LastCellUsed().Address.ColumnNumber))
                            {
                                cariTable.Rows[cariTable.Rows.Count - 1][i] = cell.Value.ToString();
                                i++;
                            }
                        } catch(Exception ex)
                        {
                            // Rethrows after logging, so one bad account row aborts the whole load
                            // and reaches the message below.
                            Console.WriteLine(ex);
                            throw;
                        }
                    }

              

                }
                // The combo boxes list the column captions in sheet order, so a saved
                // SelectedIndex points at the same position the next time a workbook with that
                // layout is loaded.
                List<string> combotable =new List<string>();

                foreach (DataColumn cl in cariTable.Columns)
                {
                    combotable.Add(cl.Caption);
                }


                this.cmbCari.ItemsSource = combotable;
                this.cmbTc.ItemsSource = combotable;
                this.cmbVK.ItemsSource = combotable;

                // Setting these indexes raises the SelectionChanged handlers, which save the same
                // values again and update the merge button.
                this.cmbCari.SelectedIndex = UblToExcel.Properties.Settings1.Default.CariCol1;
                this.cmbVK.SelectedIndex = UblToExcel.Properties.Settings1.Default.CariCol2;
                this.cmbTc.SelectedIndex = UblToExcel.Properties.Settings1.Default.CariCol3;
            }  catch (Exception ex)
            {
                // Shows the message and the stack trace; the hint suggests closing the file,
                // because a workbook that is open elsewhere may not be readable.
                MessageBox.Show("Cari Tablosu Okunamadı! (Dosya Açıksa Kapatıp Tekrar Deneyin)" + Environment.NewLine+  ex.Message + Environment.NewLine + ex.StackTrace);
                return;
            }
            



            try
            {
                // The invoice workbook is read the same way, except that column types are guessed
                // from the header text and cell errors are ignored.
                ftTable = new DataTable();
                using XLWorkbook workBook = new XLWorkbook(txtFt.Text);
                //Read the first Sheet from Excel file.
                IXLWorksheet workSheet = workBook.Worksheets.First();

                bool isFirstLine = true;

                //Loop through the Worksheet rows.
                foreach (IXLRow row in workSheet.Rows())
                {
                    if (isFirstLine)
                    {
                        foreach (IXLCell cell in row.Cells())
                        {
                            try
                            {
                                if(cell.Value.ToString().ToLower().Contains("tarih"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(DateTime));
                                } else if (cell.Value.ToString().ToLower().Contains("matrah"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(decimal));
                                }
                                else if (cell.Value.ToString().ToLower().Contains("kdv"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(decimal));
                                }
                                else if (cell.Value.ToString().ToLower().Contains("skonto"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(decimal));
                                }
                                else if (cell.Value.ToString().ToLower().Contains("tutar"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(decimal));
                                }
                                else if (cell.Value.ToString().ToLower().Contains("fiyat"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(decimal));
                                }
                                else if (cell.Value.ToString().ToLower().Contains("miktar"))
                                {
                                    ftTable.Columns.Add(cell.Value.ToString(), typeof(decimal));
                                }
                                else
                                {
                                    ftTable.Columns.Add(cell.Value.ToString());
                                }

                            }
                            catch (Exception ex)
                            {
                                // A rejected or duplicate caption falls back to the column letter,
                                // as for the account table.
                                ftTable.Columns.Add(cell.Address.ColumnLetter);
                            }
                        }
                        isFirstLine = false;
                    }
                    else
                    {
                        // As with accounts, a blank row still adds an empty DataRow before the
                        // skip.
                        ftTable.Rows.Add();
                        int i = 0;
                        if (row.FirstCellUsed() == null)
                        {
                            continue;
                        }
                        // Same alignment rule as the account table, so values land under the
                        // header that started at the sheet's first used column.
                        i = row.FirstCellUsed().Address.ColumnNumber - workSheet.FirstColumnUsed().ColumnNumber();
                        foreach (IXLCell cell in row.Cells(row.FirstCellUsed().Address.ColumnNumber, row.LastCellUsed().Address.ColumnNumber))
                        {
                            try
                            {
                                // Uses the cached result of formula cells. A value that does not
                                // fit the typed column, such as text in a date column, is dropped
                                // and leaves that cell empty.
                                ftTable.Rows[ftTable.Rows.Count - 1][i] = cell.CachedValue.ToString();
                            } catch(Exception ex)
                            {

                            }
                            i++;
                        }
                    }



                }
                List<string> combotable = new List<string>();

                foreach (DataColumn cl in ftTable.Columns)
                {
                    combotable.Add(cl.Caption);
                }



                this.cmbTcFt.ItemsSource = combotable;
                this.cmbVKFt.ItemsSource = combotable;

              
                // Each direction has its own saved pair of column indexes: FTCol3 and FTCol4 for
                // outgoing, FTCol1 and FTCol2 for incoming.
                this.cmbVKFt.SelectedIndex = this.rdOut.IsChecked == true ? UblToExcel.Properties.Settings1.Default.FTCol3 : UblToExcel.Properties.Settings1.Default.FTCol1;
                this.cmbTcFt.SelectedIndex = this.rdOut.IsChecked == true ? UblToExcel.Properties.Settings1.Default.FTCol4 : UblToExcel.Properties.Settings1.Default.FTCol2;
         

                // The merge controls are enabled only after both workbooks loaded without error.
                this.gridMerger.IsEnabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fatura Tablosu Okunamadı! (Dosya Açıksa Kapatıp Tekrar Deneyin)" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
                return;
            }



        }

        /// <summary>
        /// Saves the invoice-file path whenever the text box raises SelectionChanged, so the
        /// constructor can restore it next time.
        /// </summary>
        private void txtFt_SelectionChanged(object sender, RoutedEventArgs e)
        {
            Properties.Settings1.Default.LastFile = txtFt.Text;
            Properties.Settings1.Default.Save();
        }

        /// <summary>
        /// The five combo handlers share the rule that the merge button is enabled only while every
        /// account and invoice column has a selection. Each then saves its own index.
        /// </summary>
        private void cmbCari_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbCari.SelectedItem != null && this.cmbTc.SelectedItem != null && this.cmbVK.SelectedItem != null 
                && this.cmbTcFt.SelectedItem != null && this.cmbVKFt.SelectedItem != null)
            {
                this.btnMerge.IsEnabled = true;
            } else
            {
                this.btnMerge.IsEnabled = false;
            }



            // A cleared selection saves -1, which restores as no selection on the next load.
            UblToExcel.Properties.Settings1.Default.CariCol1 = this.cmbCari.SelectedIndex;

            UblToExcel.Properties.Settings1.Default.Save();
        }

        /// <summary>
        /// Saves the account VKN column choice under CariCol2, the slot loadEx_Click reads back
        /// into cmbVK.
        /// </summary>
        private void cmbVK_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbCari.SelectedItem != null && this.cmbTc.SelectedItem != null && this.cmbVK.SelectedItem != null
                && this.cmbTcFt.SelectedItem != null && this.cmbVKFt.SelectedItem != null)
            {
                this.btnMerge.IsEnabled = true;
            }
            else
            {
                this.btnMerge.IsEnabled = false;
            }

            UblToExcel.Properties.Settings1.Default.CariCol2 = this.cmbVK.SelectedIndex;

            UblToExcel.Properties.Settings1.Default.Save();
        }

        /// <summary>
        /// Saves the account TC column choice under CariCol3, the slot loadEx_Click reads back into
        /// cmbTc.
        /// </summary>
        private void cmbTc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbCari.SelectedItem != null && this.cmbTc.SelectedItem != null && this.cmbVK.SelectedItem != null
                && this.cmbTcFt.SelectedItem != null && this.cmbVKFt.SelectedItem != null)
            {
                this.btnMerge.IsEnabled = true;
            }
            else
            {
                this.btnMerge.IsEnabled = false;
            }

            UblToExcel.Properties.Settings1.Default.CariCol3 = this.cmbTc.SelectedIndex;

            UblToExcel.Properties.Settings1.Default.Save();
        }

        /// <summary>
        /// Adds a "Cari Kod" column to a copy of the invoice table. Each row gets the code of the
        /// first account whose TC or VKN matches the row's chosen TC or VKN column, and the result
        /// is saved to a new workbook.
        /// </summary>
        private void btnMerge_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<Cari> cariList = new List<Cari>();
                foreach (DataRow dr in cariTable.Rows)
                {

                    // Columns are read by the combo index, which matches the column position
                    // because the combo lists the captions in column order. A DBNull cell turns
                    // into an empty string.
                    var ec = new Cari()
                    {
                        Code = dr[this.cmbCari.SelectedIndex]?.ToString() ?? "",
                        TC = dr[this.cmbTc.SelectedIndex]?.ToString() ?? "",
                        VKN = dr[this.cmbVK.SelectedIndex]?.ToString() ?? "",
                    };

                    // Removes leading zeros on both sides so that formatting differences do not
                    // block a match, for example "0012345" matches "12345". A value made only of
                    // zeros becomes empty.
                    if (ec.TC.StartsWith("0"))
                    {
                        ec.TC = ec.TC.TrimStart('0');
                    }

                    if (ec.VKN.StartsWith("0"))
                    {
                        ec.VKN = ec.VKN.TrimStart('0');
                    }
                    cariList.Add(ec);
                }


                // Works on a copy so that ftTable keeps its original columns and the merge can run
                // again with other choices.
                DataTable workdt = ftTable.Copy();


                workdt.Columns.Add("Cari Kod");

                // The new column is last, so its index is the column count minus one.
                var ncolid = workdt.Columns.Count - 1;

                foreach (DataRow dr in workdt.Rows)
                {
                    var cTC = dr[this.cmbTcFt.SelectedIndex]?.ToString() ?? "";
                    var cVK = dr[this.cmbVKFt.SelectedIndex]?.ToString() ?? "";

                    if (cTC.StartsWith("0"))
                    {
                        cTC = cTC.TrimStart('0');
                    }

                    if (cVK.StartsWith("0"))
                    {
                        cVK = cVK.TrimStart('0');
                    }

                    // Empty identifiers never match, so rows with no id stay unmatched instead of
                    // matching the first account with a blank id. When several accounts match, the
                    // first in sheet order wins.
                    var firstCari = cariList.FirstOrDefault(x => (!String.IsNullOrWhiteSpace(x.TC) && x.TC == cTC) || (!String.IsNullOrWhiteSpace(x.VKN) && x.VKN == cVK));

                    if (firstCari != null)
                    {
                        // An unmatched row keeps an empty account code cell.
                        dr[ncolid] = firstCari.Code;
                    }
                }

                // The default name is the loaded invoice file's own name with a "B-Giden " prefix
                // for outgoing or "B-Gelen " for incoming.
                var path2 = txtFt.Text.Split('\\');
                 var path = path2[path2.Length - 1] ;

                if(this.rdOut.IsChecked == true)
                {
                    path = "B-Giden " + path;
                } else
                {
                    path = "B-Gelen " + path;
                }

                var full = UblToExcel.Properties.Settings1.Default.LastPath;

                var dialog = new SaveFileDialog();
                dialog.InitialDirectory = full;
                dialog.Title = "Kayıt Yeri Seçin";
                dialog.Filter = "Excel|*.xlsx";
                dialog.FileName = path;

                // Unlike the other save dialogs, this one does not update LastPath in settings.
                if (dialog.ShowDialog() == true)
                {
                    var file = dialog.FileName;

                    if (file.Contains(".xlsx"))
                    {
                        var parts = file.Split('\\');

                        full = file.Replace("\\" + parts[parts.Length - 1], "");
                        if (!Directory.Exists(full))
                        {
                            Directory.CreateDirectory(full);
                        }
                    }

                    path = file;
                }
                else return;


                var wb = new XLWorkbook();
                var ws = wb.Worksheets.Add(workdt, "ExceledUBL");
                // The merged sheet is saved without the column sizing and row colouring that the
                // other exports apply.
                wb.SaveAs(path);

                // Opens the target folder. When the chosen path has no .xlsx, full is still the
                // stored LastPath, and that folder is opened instead.
                Process.Start(new ProcessStartInfo
                {
                    FileName = full,
                    UseShellExecute = true,
                    Verb = "open"
                });

          
            } catch(Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the invoice VKN column choice in the slot for the current direction, FTCol1 for
        /// incoming or FTCol3 for outgoing, matching what loadEx_Click and the radio handlers read
        /// back.
        /// </summary>
        private void cmbVKFt_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbCari.SelectedItem != null && this.cmbTc.SelectedItem != null && this.cmbVK.SelectedItem != null
                && this.cmbTcFt.SelectedItem != null && this.cmbVKFt.SelectedItem != null)
            {
                this.btnMerge.IsEnabled = true;
            }
            else
            {
                this.btnMerge.IsEnabled = false;
            }

            if (this.rdIn.IsChecked == true)
            {
                UblToExcel.Properties.Settings1.Default.FTCol1 = this.cmbVKFt.SelectedIndex;
                UblToExcel.Properties.Settings1.Default.Save();
            }

            if (this.rdOut.IsChecked == true)
            {
                UblToExcel.Properties.Settings1.Default.FTCol3 = this.cmbVKFt.SelectedIndex;
                UblToExcel.Properties.Settings1.Default.Save();
            }

        }

        /// <summary>
        /// Saves the invoice TC column choice as FTCol2 for incoming or FTCol4 for outgoing.
        /// </summary>
        private void cmbTcFt_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cmbCari.SelectedItem != null && this.cmbTc.SelectedItem != null && this.cmbVK.SelectedItem != null
                && this.cmbTcFt.SelectedItem != null && this.cmbVKFt.SelectedItem != null)
            {
                this.btnMerge.IsEnabled = true;
            }
            else
            {
                this.btnMerge.IsEnabled = false;
            }

            if (this.rdIn.IsChecked == true)
            {
                UblToExcel.Properties.Settings1.Default.FTCol2 = this.cmbTcFt.SelectedIndex;
                UblToExcel.Properties.Settings1.Default.Save();
            }

            if (this.rdOut.IsChecked == true)
            {
                UblToExcel.Properties.Settings1.Default.FTCol4 = this.cmbTcFt.SelectedIndex;
                UblToExcel.Properties.Settings1.Default.Save();
            }

        }

        /// <summary>
        /// Keeps the direction radios mutually exclusive in code and loads the incoming column
        /// choices.
        /// </summary>
        private void rdIn_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // The null check covers a Checked event raised while the window is still being
                // built, before rdOut exists; any other error is ignored.
                if (rdOut == null) return;
                this.rdOut.IsChecked = false;
                this.cmbVKFt.SelectedIndex = UblToExcel.Properties.Settings1.Default.FTCol1;
                this.cmbTcFt.SelectedIndex = UblToExcel.Properties.Settings1.Default.FTCol2;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Outgoing counterpart: clears rdIn and loads FTCol3 and FTCol4.
        /// </summary>
        private void rdOut_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (rdIn == null) return;
                this.rdIn.IsChecked = false;
                this.cmbVKFt.SelectedIndex = UblToExcel.Properties.Settings1.Default.FTCol3;
                this.cmbTcFt.SelectedIndex = UblToExcel.Properties.Settings1.Default.FTCol4;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the per-party summary sheet. isBA groups on the supplier fields and otherwise on
        /// the customer fields, and only parties whose summed tax-exclusive amount is at least 5000
        /// are kept.
        /// </summary>
        public void SaveBaBS(List<ExcelUBL> excList,bool isBA)
        {
            excList = excList.OrderBy(x => x.Date).ToList();

            IEnumerable<IGrouping<string, ExcelUBL>> uvkGroups = null;
            IEnumerable<IGrouping<string, ExcelUBL>> tvkGroups = null;

            // Company parties, with no TC, are grouped by VKN, and person parties, with no VKN, by
            // TC. Because the converters fill one pair or the other, each record falls into one of
            // the two groupings.
            if(isBA)
            {
                uvkGroups = excList.Where(x => string.IsNullOrWhiteSpace(x.Tc2)).GroupBy(x => x.Vkn2);
                tvkGroups = excList.Where(x => string.IsNullOrWhiteSpace(x.Vkn2)).GroupBy(x => x.Tc2);
            } else
            {
                uvkGroups = excList.Where(x => string.IsNullOrWhiteSpace(x.Tc1)).GroupBy(x => x.Vkn1);
                tvkGroups = excList.Where(x => string.IsNullOrWhiteSpace(x.Vkn1)).GroupBy(x => x.Tc1);
            }
  
            foreach (var vkG in uvkGroups)
            {
                // Example: three invoices to one VKN with tax-exclusive amounts of 2000, 2500 and
                // 600 sum to 5100, giving one row with count 3 and amount 5100. At 4999 the party
                // would be left out.
                if (vkG.Sum(x => x.KDVsiz) >= 5000)
                {
                    // The name columns are taken from the group's earliest record by date, because
                    // the list was sorted before grouping.
                    var first = vkG.First();
                    if (isBA)
                    {
                        table3.Rows.Add(first.Unv2, "", first.Vkn2, "", vkG.Count(), vkG.Sum(x => x.KDVsiz));
                    }  else
                    {
                        table3.Rows.Add(first.Unv1, "", first.Vkn1, "", vkG.Count(), vkG.Sum(x => x.KDVsiz));
                    }
                }
            }

            foreach (var tvkG in tvkGroups)
            {
                if (tvkG.Sum(x => x.KDVsiz) >= 5000)
                {
                    var first = tvkG.First();
                    if (isBA)
                    {
                        // Person rows fill İsim and TC and leave the company columns empty.
                        table3.Rows.Add("", first.Name2, "", first.Tc2, tvkG.Count(), tvkG.Sum(x => x.KDVsiz));
                    }
                    else
                    {
                        table3.Rows.Add("", first.Name1, "", first.Tc1, tvkG.Count(), tvkG.Sum(x => x.KDVsiz));
                    }
                }
            }

            // The default name starts with "BA-" or "BS-", followed by the date range in the same
            // format as the other exports.
            var path = (isBA?"BA-":"BS-")+date1.SelectedDate.Value.ToString("yyyy-MM-dd") + "  " + date2.SelectedDate.Value.ToString("yyyy-MM-dd") + ".xlsx";
            var full = UblToExcel.Properties.Settings1.Default.LastPath;

            var dialog = new SaveFileDialog();
            dialog.InitialDirectory = full;
            dialog.Title = "Kayıt Yeri Seçin";
            dialog.Filter = "Excel|*.xlsx";
            dialog.FileName = path;

            if (dialog.ShowDialog() == true)
            {
                var file = dialog.FileName;

                if (file.Contains(".xlsx"))
                {
                    var parts = file.Split('\\');

                    full = file.Replace("\\" + parts[parts.Length - 1], "");
                    if (!Directory.Exists(full))
                    {
                        Directory.CreateDirectory(full);
                    }

                    UblToExcel.Properties.Settings1.Default.LastPath = full;
                    UblToExcel.Properties.Settings1.Default.Save();

                }

                path = file;
            }
            else return;

            // The summary path also goes into the invoice-file field, the same way as for the
            // other exports.
            txtFt.Text = path;

            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(table3, "ExceledUBL");
            wb.SaveAs(path);
            Process.Start(new ProcessStartInfo { FileName = full, UseShellExecute = true, Verb = "open" });

            tabControl.SelectedIndex = 1;
        }
        /// <summary>
        /// Fetches incoming invoices, converts them at header level and writes the summary grouped
        /// by supplier.
        /// </summary>
        private async void BA_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ClearAll();
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;

                if (String.IsNullOrWhiteSpace(txtName.Text) || String.IsNullOrWhiteSpace(txtPass.Text))
                {
                    System.Windows.MessageBox.Show("Kullanıcı Adı / Şifre Girin");
                    return;
                }

                if (!date1.SelectedDate.HasValue || !date2.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Tarih Aralığı Seçin");
                    return;
                }

                List<Invoce> invs = await entegrator.GetInvoices("IN", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);

                if (invs == null)
                {
                    MessageBox.Show("Fatura Bulunamadı!");
                    return;
                }

                StringBuilder errors = new StringBuilder();


                foreach (var inv in invs)
                {
                    var result = ConvertUbl(inv.Content, true, inv.HeaderStatus);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        errors.AppendLine(result);
                    }
                }

                if (!string.IsNullOrWhiteSpace(errors.ToString()))
                {
                    System.Windows.MessageBox.Show(errors.ToString());
                }

                // Passing true selects the supplier-side grouping for the incoming fetch.
                SaveBaBS(this.exceled,true);
                this.exceled = new List<ExcelUBL>();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Fetches outgoing invoices and writes the summary grouped by customer.
        /// </summary>
        private async void BS_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ClearAll();
                mainGrid.IsEnabled = false;
                barGrid.Visibility = Visibility.Visible;

                if (String.IsNullOrWhiteSpace(txtName.Text) || String.IsNullOrWhiteSpace(txtPass.Text))
                {
                    System.Windows.MessageBox.Show("Kullanıcı Adı / Şifre Girin");
                    return;
                }

                if (!date1.SelectedDate.HasValue || !date2.SelectedDate.HasValue)
                {
                    System.Windows.MessageBox.Show("Tarih Aralığı Seçin");
                    return;
                }

                List<Invoce> invs = await entegrator.GetInvoices("OUT", date1.SelectedDate.Value, date2.SelectedDate.Value, withCancelled.IsChecked == true,txtName.Text, txtPass.Text);

                if (invs == null)
                {
                    MessageBox.Show("Fatura Bulunamadı!");
                    return;
                }

                StringBuilder errors = new StringBuilder();


                foreach (var inv in invs)
                {
                    var result = ConvertUbl(inv.Content, false, inv.HeaderStatus);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        errors.AppendLine(result);
                    }
                }

                if (!string.IsNullOrWhiteSpace(errors.ToString()))
                {
                    System.Windows.MessageBox.Show(errors.ToString());
                }

                // Passing false selects the customer-side grouping for the outgoing fetch.
                SaveBaBS(this.exceled,false);
                this.exceled = new List<ExcelUBL>();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
                mainGrid.IsEnabled = true;
                barGrid.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Renders invoice XML to HTML with the XSLT stylesheet embedded in the invoice itself. The
        /// stylesheet is decoded from base64 and run with Saxon, and the serialized HTML is
        /// returned.
        /// </summary>
        public static string Invoice2Html(string invoiceXmlIcerik)
        {
            try
            {
                XmlDocument document = new XmlDocument();

                // Drops anything before the first '<', such as a byte-order mark or leading
                // whitespace, so that LoadXml starts at markup.
                if (invoiceXmlIcerik.IndexOf('<') > 0) invoiceXmlIcerik = invoiceXmlIcerik.Substring(invoiceXmlIcerik.IndexOf('<'));
                document.LoadXml(invoiceXmlIcerik);

                string xsltIcerik = String.Empty;

                // Looks only at EmbeddedDocumentBinaryObject elements in the UBL common basic
                // components namespace.
                var nodes = document.GetElementsByTagName("EmbeddedDocumentBinaryObject", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                String xsltBase64 = String.Empty;

                foreach (XmlNode node in nodes)
                {

                    // Takes the first attachment marked as XSLT by DocumentType, or else one whose
                    // mimeCode is application/xml, and stops at the first match in document order.
                    if (node.Attributes["DocumentType"] != null && node.Attributes["DocumentType"].Value == "XSLT")
                    {
                        xsltBase64 = node.InnerText;
                        break;
                    }
                    else if (node.Attributes["mimeCode"] != null && node.Attributes["mimeCode"].Value == "application/xml")
                    {
                        xsltBase64 = node.InnerText;
                        break;
                    }
                }


                // The stylesheet is decoded as UTF-8. Invalid base64 throws a FormatException that
                // reaches the caller.
                xsltIcerik = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(xsltBase64));

                // Same leading-character trim as for the invoice, so the compiler starts at
                // markup.
                if (xsltIcerik.IndexOf('<') > 0) xsltIcerik = xsltIcerik.Substring(xsltIcerik.IndexOf('<'));



                StringWriter str = new StringWriter();

                // Without stylesheet text the transform is skipped, and the method returns
                // whatever the writer holds, which is nothing.
                if (!String.IsNullOrEmpty(xsltIcerik))
                {

                    Processor processor = new Processor();
                    // The stylesheet comes with the invoice, so it may resolve no external URI
                    // (xsl:include, xsl:import, document()).
                    processor.XmlResolver = XmlResolver.ThrowingResolver;

                    XsltCompiler compiler = processor.NewXsltCompiler();
                    // Compiles the embedded stylesheet from a string and loads a transformer for
                    // this single invoice.
                    XsltExecutable executable = compiler.Compile(new StringReader(xsltIcerik));
                    XsltTransformer transformer = executable.Load();


                    // The serializer writes the result into the StringWriter, so the HTML is built
                    // in memory.
                    Serializer resultSer = processor.NewSerializer();
                    resultSer.SetOutputWriter(str);





                    // The invoice is passed as UTF-8 bytes so that Saxon parses it from a stream.
                    using (MemoryStream memoryStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(invoiceXmlIcerik)))
                    {
                        // The temp directory is given as the base URI for the input document.
                        transformer.SetInputStream(memoryStream, new Uri(System.IO.Path.GetTempPath()));
                        transformer.Run(resultSer);
                    }


                }

                // A StringWriter reports UTF-16, so the serialized HTML may declare
                // charset=utf-16. The text is rewritten to declare utf-8 before it is handed to
                // the PDF converter.
                return str.ToString().Replace("charset=utf-16","charset=utf-8");

            }
            catch (Exception ex)
            {
                // Every failure is rethrown, so the fetch handler's catch shows it and stops the
                // whole PDF run.
                throw ex;
            }
        }

        /// <summary>
        /// Handles the checking of an integrator radio button: it builds the matching IEntegrator
        /// and saves 0 or 1 in the Ent setting, which the constructor reads back.
        /// </summary>
        private void rnd_EDM_Checked(object sender, RoutedEventArgs e)
        {
            // The null-conditional checks cover events raised while the window is being built,
            // when a radio button field may not be assigned yet.
            if(this.rnd_EDM?.IsChecked == true)
            {
                this.entegrator = new EDM(this);
                Properties.Settings1.Default.Ent = 0;
            }

            if (this.rnd_Brilavik?.IsChecked == true)
            {
                // The second radio button maps to setting value 1, which the constructor's switch
                // turns back into this selection.
                this.entegrator = new Izibiz(this);

                Properties.Settings1.Default.Ent = 1;
            }

            // Saves on every call, including calls raised by the constructor when it restores the
            // saved choice.
            Properties.Settings1.Default.Save();
        }
    }
}
