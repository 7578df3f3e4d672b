/*
 * Builds a UBL 2.1 invoice object with the ESMM profile from a JSON invoice. FromJson reads the
 * receiver, sender, header fields, notes, totals and lines into the private state of a new
 * SmmMaker. It then merges the per-line taxes into invoice-level subtotals. MakeInvoice maps that
 * state onto a fresh Invoice21.InvoiceType, so it must run on an instance returned by FromJson.
 * FromJson is the only place that creates DocumentReferences and the parties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UBLMaker
{
    /// <summary>
    /// All state is private and is set only inside FromJson. A bare new SmmMaker() leaves
    /// DocumentReferences and both parties null, and MakeInvoice then throws on them.
    /// </summary>
    public class SmmMaker
    {
        private List<Invoice.InvLine> InvoiceLines { get; set; } = new List<Invoice.InvLine>();
        private List<Invoice.Tax> Taxes { get; set; } = new List<Invoice.Tax>();
        private Invoice.Party Customer { get; set; }
        private Invoice.Party Seller { get; set; }
        private Invoice.MonetaryTotal Monetary { get; set; }
        private List<string> Notes { get; set; } = new List<string>();
        private string Currency { get; set; }
        private string IDPrefix { get; set; }
        private string SeriNo { get; set; }
        private bool IsCopy { get; set; } = false;
        private string Type { get; set; }
        private DateTime Date { get; set; }
        private DateTime Time { get; set; }
        /// <summary>
        /// FromJson always replaces this default with "ESMM". The default is only seen on an
        /// instance that FromJson did not build.
        /// </summary>
        private string ProfileType { get; set; } = "TEMELFATURA";
        private string DesignEmby { get; set; }
        private UBLMaker.Invoice21.AllowanceChargeType[] Allowa { get; set; }
        private Invoice.DocumentReference DespatchRef { get; set; }
        /// <summary>
        /// The year part comes from Date. The ID is prefix, then the four year digits, then the
        /// serial number, with no separator.
        /// </summary>
        private Invoice21.IDType InvID => new Invoice21.IDType() { Value = IDPrefix + Date.Year.ToString() + SeriNo };
        /// <summary>
        /// Each read creates a new GUID, so every call to MakeInvoice gives the invoice a different
        /// UUID, even on the same instance.
        /// </summary>
        private Invoice21.UUIDType InvUUID => new Invoice21.UUIDType() { Value = Guid.NewGuid().ToString() };
        /// <summary>
        /// A blank or whitespace Type gives null here, so InvoiceTypeCode is left null. FromJson
        /// stores "" when invoiceType is missing, which leads to this case.
        /// </summary>
        private Invoice21.InvoiceTypeCodeType InvType => String.IsNullOrWhiteSpace(Type) ? null : new Invoice21.InvoiceTypeCodeType() { Value = this.Type };
        /// <summary>
        /// Only the calendar date is kept here; the time of day is carried separately by InvTime.
        /// FromJson sets Date and Time from the same parsed value.
        /// </summary>
        private Invoice21.IssueDateType InvDate => new Invoice21.IssueDateType() { Value = this.Date.Date };
        private Invoice21.IssueTimeType InvTime => new Invoice21.IssueTimeType() { Value = this.Time };
        private Invoice21.ProfileIDType ProfileID => String.IsNullOrWhiteSpace(ProfileType) ? null : new Invoice21.ProfileIDType() { Value = this.ProfileType };
        /// <summary>
        /// FromJson always sets Monetary, so this is null only on an instance FromJson did not
        /// build.
        /// </summary>
        private Invoice21.MonetaryTotalType MonateryTotal => Monetary != null ? Monetary.LegalMonetaryTotal : null;
        private Invoice21.CopyIndicatorType CopyIndicator => new Invoice21.CopyIndicatorType() { Value = this.IsCopy };
        private Invoice21.CustomizationIDType CustomizationIDType => new Invoice21.CustomizationIDType() { Value = "TR1.2" };
        private Invoice21.UBLVersionIDType UBLVersionIDType => new Invoice21.UBLVersionIDType() { Value = "2.1" };
        /// <summary>
        /// FromJson stores "" for a missing currencyUnit, which makes DocumentCurrencyCode null
        /// rather than an empty code.
        /// </summary>
        private Invoice21.DocumentCurrencyCodeType DocCurrenct => String.IsNullOrWhiteSpace(Currency) ? null : new Invoice21.DocumentCurrencyCodeType() { Value = Currency };
        /// <summary>
        /// Built once in FromJson with the design reference made from DesignEmby first; later
        /// references are appended after it.
        /// </summary>
        private List<Invoice21.DocumentReferenceType> DocumentReferences { get; set; }
        /// <summary>
        /// Copies each piece of state onto a new InvoiceType and returns it. The computed
        /// properties build new element objects on each call, so repeated calls never share those
        /// elements. It needs Customer, Seller and DocumentReferences set, which FromJson does only
        /// when the JSON has both receiver and sender.
        /// </summary>
        public Invoice21.InvoiceType MakeInvoice()
        {
            Invoice21.InvoiceType eSMMInvoiceType = new Invoice21.InvoiceType();
            // Customer is null when the JSON had no receiver object, and reading Partyy then
            // throws.
            eSMMInvoiceType.AccountingCustomerParty = new Invoice21.CustomerPartyType() { Party = Customer.Partyy };
            eSMMInvoiceType.AccountingSupplierParty = new Invoice21.SupplierPartyType() { Party = this.Seller.Partyy };
            // The array keeps list order: the design reference made from DesignEmby comes first,
            // then the e-archive reference when FromJson added one.
            eSMMInvoiceType.AdditionalDocumentReference = this.DocumentReferences.ToArray();
            eSMMInvoiceType.CopyIndicator = this.CopyIndicator;
            eSMMInvoiceType.CustomizationID = this.CustomizationIDType;
            eSMMInvoiceType.DocumentCurrencyCode = this.DocCurrenct;
            eSMMInvoiceType.ID = this.InvID;
            eSMMInvoiceType.InvoiceTypeCode = this.InvType;
            eSMMInvoiceType.IssueDate = this.InvDate;
            eSMMInvoiceType.IssueTime = this.InvTime;
            eSMMInvoiceType.LegalMonetaryTotal = this.MonateryTotal;
            List<Invoice21.NoteType> nts = new List<Invoice21.NoteType>();
            // Notes keep their JSON order, one NoteType per string, and an empty string still
            // becomes an empty note.
            this.Notes.ForEach(x => nts.Add(new Invoice21.NoteType() { Value = x }));
            eSMMInvoiceType.Note = nts.ToArray();
            eSMMInvoiceType.ProfileID = this.ProfileID;
            eSMMInvoiceType.UBLVersionID = this.UBLVersionIDType;
            eSMMInvoiceType.UUID = this.InvUUID;
            eSMMInvoiceType.InvoiceLine = this.InvoiceLines.Select(x => x.InvoiceLineType).ToArray();
            // The count is taken from the same list used for InvoiceLine, so it always matches the
            // number of lines written.
            eSMMInvoiceType.LineCountNumeric = new Invoice21.LineCountNumericType() { Value = this.InvoiceLines.Count };
            // FromJson adds exactly one aggregated Tax, so TaxTotal has a single element whose
            // subtotals are grouped by tax code and percentage.
            eSMMInvoiceType.TaxTotal = this.Taxes.Select(x => x.TaxTotal).ToArray();
            // When Allowa is null, AllowanceCharge is left at whatever default InvoiceType gives
            // it.
            if (Allowa != null)
                eSMMInvoiceType.AllowanceCharge = this.Allowa;
            return eSMMInvoiceType;
        }


        /// <summary>
        /// Reads the JSON invoice in a fixed order: parties, header fields, notes, totals, lines,
        /// then the tax merge. The merge has to come last because it reads the lines built just
        /// before it. emDesign goes into a ReceiptDesign whose reference is placed first in
        /// DocumentReferences.
        /// </summary>
        public static SmmMaker FromJson(Newtonsoft.Json.Linq.JObject JsonInvoice, string emDesign)
        {
            SmmMaker eSMMInvoice = new SmmMaker();
            eSMMInvoice.DesignEmby = emDesign;
            eSMMInvoice.DocumentReferences = new List<Invoice21.DocumentReferenceType>() { new Invoice.ReceiptDesign(emDesign).DocumentReference };

            // A missing receiver gives null and skips the block. A receiver that is present but
            // not a JSON object makes the cast throw.
            var rcvr = (Newtonsoft.Json.Linq.JObject)JsonInvoice.GetValue("receiver");
            if (rcvr != null)
            {
                //customer
                string cust_taxNumber = rcvr.GetValue("taxNumber")?.ToString() ?? "";
                // A missing field becomes "" rather than null, so the Party setters below never
                // receive null.
                string cust_name = rcvr.GetValue("name")?.ToString() ?? "";
                string cust_taxOffice = rcvr.GetValue("taxOffice")?.ToString() ?? "";
                string cust_country = rcvr.GetValue("country")?.ToString() ?? "";
                string cust_city = rcvr.GetValue("city")?.ToString() ?? "";
                string cust_subCity = rcvr.GetValue("subCity")?.ToString() ?? "";
                string cust_email = rcvr.GetValue("email")?.ToString() ?? "";
                string cust_phoneNumber = rcvr.GetValue("phoneNumber")?.ToString() ?? "";
                string cust_fax = rcvr.GetValue("fax")?.ToString() ?? "";
                string cust_webSite = rcvr.GetValue("webSite")?.ToString() ?? "";
                string cust_firstName = rcvr.GetValue("firstName")?.ToString() ?? "";
                string cust_middleName = rcvr.GetValue("middleName")?.ToString() ?? "";
                string cust_familyName = rcvr.GetValue("familyName")?.ToString() ?? "";
                string cust_postalzone = rcvr.GetValue("postalzone")?.ToString() ?? "";
                string cust_indoornumber = rcvr.GetValue("indoornumber")?.ToString() ?? "";
                string cust_street = rcvr.GetValue("street")?.ToString() ?? "";
                string cust_outdoornumber = rcvr.GetValue("outdoornumber")?.ToString() ?? "";
                string cust_district = rcvr.GetValue("district")?.ToString() ?? "";

                // The length of the tax number picks the constructor. A 10-character number uses
                // the single name field; any other length, including an empty one, uses firstName
                // and familyName and then sets the middle name.
                if (cust_taxNumber.Length == 10)
                {
                    eSMMInvoice.Customer = new Invoice.Party(cust_taxNumber, cust_name, cust_country, cust_city, cust_subCity, cust_taxOffice);
                }
                else
                {
                    eSMMInvoice.Customer = new Invoice.Party(cust_taxNumber, cust_firstName, cust_familyName, cust_country, cust_city, cust_subCity, cust_taxOffice);
                    eSMMInvoice.Customer.pers.MiddleName = cust_middleName;
                }
                eSMMInvoice.Customer.Email = cust_email;
                eSMMInvoice.Customer.Phone = cust_phoneNumber;
                eSMMInvoice.Customer.Fax = cust_fax;
                eSMMInvoice.Customer.Website = cust_webSite;

                eSMMInvoice.Customer.Adress.BuildingName = cust_district;
                eSMMInvoice.Customer.Adress.PostalZone = cust_postalzone;
                eSMMInvoice.Customer.Adress.InDoorNumber = cust_indoornumber;
                eSMMInvoice.Customer.Adress.StreetName = cust_street;
                eSMMInvoice.Customer.Adress.OutDoorNumber = cust_outdoornumber;
            }

            // Same rules as the receiver. A missing sender leaves Seller null, and MakeInvoice
            // then fails at the supplier party.
            var snd = (Newtonsoft.Json.Linq.JObject)JsonInvoice.GetValue("sender");
            if (snd != null)
            {
                //seller
                string esnd_taxNumber = snd.GetValue("taxNumber")?.ToString() ?? "";
                string esnd_name = snd.GetValue("name")?.ToString() ?? "";
                string esnd_taxOffice = snd.GetValue("taxOffice")?.ToString() ?? "";
                string esnd_country = snd.GetValue("country")?.ToString() ?? "";
                string esnd_city = snd.GetValue("city")?.ToString() ?? "";
                string esnd_subCity = snd.GetValue("subCity")?.ToString() ?? "";
                string esnd_email = snd.GetValue("email")?.ToString() ?? "";
                string esnd_phoneNumber = snd.GetValue("phoneNumber")?.ToString() ?? "";
                string esnd_fax = snd.GetValue("fax")?.ToString() ?? "";
                string esnd_webSite = snd.GetValue("webSite")?.ToString() ?? "";
                string esnd_firstName = snd.GetValue("firstName")?.ToString() ?? "";
                string esnd_middleName = snd.GetValue("middleName")?.ToString() ?? "";
                string esnd_familyName = snd.GetValue("familyName")?.ToString() ?? "";
                string esnd_postalzone = snd.GetValue("postalzone")?.ToString() ?? "";
                string esnd_indoornumber = snd.GetValue("indoornumber")?.ToString() ?? "";
                string esnd_street = snd.GetValue("street")?.ToString() ?? "";
                string esnd_outdoornumber = snd.GetValue("outdoornumber")?.ToString() ?? "";
                string esnd_district = snd.GetValue("district")?.ToString() ?? "";
                // Same split as for the customer: exactly 10 characters takes the name field, any
                // other length takes the person name parts.
                if (esnd_taxNumber.Length == 10)
                {
                    eSMMInvoice.Seller = new Invoice.Party(esnd_taxNumber, esnd_name, esnd_country, esnd_city, esnd_subCity, esnd_taxOffice);
                }
                else
                {
                    eSMMInvoice.Seller = new Invoice.Party(esnd_taxNumber, esnd_firstName, esnd_familyName, esnd_country, esnd_city, esnd_subCity, esnd_taxOffice);
                    eSMMInvoice.Seller.pers.MiddleName = esnd_middleName;
                }
                eSMMInvoice.Seller.Email = esnd_email;
                eSMMInvoice.Seller.Phone = esnd_phoneNumber;
                eSMMInvoice.Seller.Fax = esnd_fax;
                eSMMInvoice.Seller.Website = esnd_webSite;
                eSMMInvoice.Seller.Adress.BuildingName = esnd_district;
                eSMMInvoice.Seller.Adress.PostalZone = esnd_postalzone;
                eSMMInvoice.Seller.Adress.InDoorNumber = esnd_indoornumber;
                eSMMInvoice.Seller.Adress.StreetName = esnd_street;
                eSMMInvoice.Seller.Adress.OutDoorNumber = esnd_outdoornumber;
            }



            //invoice fields
            eSMMInvoice.ProfileType = "ESMM";
            eSMMInvoice.Type = JsonInvoice.GetValue("invoiceType")?.ToString() ?? "";
            string eArchieveType = JsonInvoice.GetValue("sentType")?.ToString() ?? "";
            string eArchieveType2 = JsonInvoice.GetValue("earsivSentType")?.ToString() ?? "";

            // invoiceDate must match the pattern exactly, e.g. four-digit year, dash, month, dash,
            // day, space, 24-hour time with seconds. A missing key gives "", and ParseExact throws
            // FormatException on it.
            eSMMInvoice.Date = DateTime.ParseExact(JsonInvoice.GetValue("invoiceDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.GetCultureInfo("tr"));
            eSMMInvoice.Time = DateTime.ParseExact(JsonInvoice.GetValue("invoiceDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.GetCultureInfo("tr"));
            // Only the exact string E_ARCHIEVE adds the extra reference, with earsivSentType as
            // its DocType. The reference is appended after the design reference, so the design
            // reference stays first.
            if (eArchieveType == "E_ARCHIEVE")
            {
                var eArReceiptRef = new Invoice.DocumentReference() { ID = Guid.NewGuid().ToString(), IssueDate = eSMMInvoice.Date, DocTypeCode = "EARSIV_TYPE", DocType = eArchieveType2 };
                eSMMInvoice.DocumentReferences.Add(eArReceiptRef.DocumentRefType);
            }
            eSMMInvoice.IDPrefix = JsonInvoice.GetValue("Prefix")?.ToString() ?? "";
            eSMMInvoice.SeriNo = JsonInvoice.GetValue("SerialNo")?.ToString() ?? "";
            eSMMInvoice.Currency = JsonInvoice.GetValue("currencyUnit")?.ToString() ?? "";

            // Notes must be present and be an array. A missing key leaves notes null and the loop
            // throws.
            var notes = (Newtonsoft.Json.Linq.JArray)JsonInvoice.GetValue("Notes");
            foreach (var item in notes)
            {
                eSMMInvoice.Notes.Add(item?.ToString() ?? "");
            }
            
            
            

            eSMMInvoice.Monetary = new Invoice.MonetaryTotal() { LineEx = JsonInvoice.Value<decimal>("lineExtensionAmount"), TaxEx = JsonInvoice.Value<decimal>("taxExclusiveAmount"), TaxIn = JsonInvoice.Value<decimal>("taxInclusiveAmount"), Payable = JsonInvoice.Value<decimal>("payableAmount") };
            string isCopy = JsonInvoice.GetValue("isCopy")?.ToString() ?? "";
            // isCopy is converted only when present and non-blank; otherwise IsCopy keeps its
            // false default.
            if (!string.IsNullOrWhiteSpace(isCopy))
            {
                eSMMInvoice.IsCopy = JsonInvoice.Value<bool>("isCopy");
            }






            // invoiceLines must be an array of objects, each cast to JObject. The numeric fields
            // read below go through Convert.ToDecimal, so a missing quantity, price,
            // lineExtensionAmount or taxAmount arrives as "" and throws FormatException.
            var eigs = JsonInvoice.Value<Newtonsoft.Json.Linq.JArray>("invoiceLines");
            foreach (Newtonsoft.Json.Linq.JObject eig in eigs)
            {
                string eigdesc = eig.GetValue("description")?.ToString() ?? "";
                string eigname = eig.GetValue("name")?.ToString() ?? "";
                string eigqu = eig.GetValue("quantity")?.ToString() ?? "";
                string eigunit = eig.GetValue("unitOfMeasure")?.ToString() ?? "";
                string eigorder = eig.GetValue("order")?.ToString() ?? "";
                string eigprice = eig.GetValue("price")?.ToString() ?? "";
                string eiglineEx = eig.GetValue("lineExtensionAmount")?.ToString() ?? "";
                string eigtaxAm = eig.GetValue("taxAmount")?.ToString() ?? "";




                Invoice.InvLine invl = new Invoice.InvLine() { ID = eigorder, ItemName = eigname, ItemDesc = eigdesc, LineEx = Convert.ToDecimal(eiglineEx), Price = Convert.ToDecimal(eigprice), Quantity = Convert.ToDecimal(eigqu), Unit = eigunit };
                Invoice.Tax tx = new Invoice.Tax() { TaxAmount = Convert.ToDecimal(eigtaxAm) };

                List<Invoice.TaxSub> subtax = new List<Invoice.TaxSub>();
                // Every line needs a taxes array, since the loop enumerates it directly. Each
                // entry becomes one TaxSub attached to this line.
                var eigtaxes = eig.Value<Newtonsoft.Json.Linq.JArray>("taxes");
                foreach (Newtonsoft.Json.Linq.JObject eigtax in eigtaxes)
                {
                    string eigtaxcode = eigtax.GetValue("taxCode")?.ToString() ?? "";
                    string eigtaxperc = eigtax.GetValue("taxPercentage")?.ToString() ?? "";
                    string eigtaxaca = eigtax.GetValue("taxableAmount")?.ToString() ?? "";
                    string eigtaxam = eigtax.GetValue("taxAmount")?.ToString() ?? "";
                    string eigtaxcalcs = eigtax.GetValue("calculationSequence")?.ToString() ?? "";
                    string eigtaxexc = eigtax.GetValue("taxExemptionCode")?.ToString() ?? "";
                    string eigtaxexnote = eigtax.GetValue("taxExemptionNote")?.ToString() ?? "";



                    Invoice.TaxSub tsb = new Invoice.TaxSub()
                    {
                        CalcSeq = !string.IsNullOrEmpty(eigtaxcalcs) ? Convert.ToDecimal(eigtaxcalcs) : null,
                        TaxExemp = eigtaxexnote,
                        TaxExempCode = eigtaxexc,
                        TaxAmount = Convert.ToDecimal(eigtaxam),
                        Matrah = Convert.ToDecimal(eigtaxaca),
                        Perc = Convert.ToDecimal(eigtaxperc),
                        taxScheme = new UBLMaker.Invoice.TaxScheme() { TypeCode = eigtaxcode }
                    };
                    subtax.Add(tsb);
                }

                // The line's own Tax keeps its unmerged sub-taxes, and the merge below reads them
                // back from InvoiceLines.
                tx.SubTax = subtax;
                invl.Taxo = tx;
                eSMMInvoice.InvoiceLines.Add(invl);
            }





            // Flattens every line's sub-taxes into lsbs, then makes one merged TaxSub for each
            // pair of tax code and percentage. For example, code X at 20 with taxable 100 and tax
            // 20, plus code X at 20 with taxable 50 and tax 10, merge into one entry with taxable
            // 150 and tax 30. Code X at 10 stays a separate entry.
            var taxesd = eSMMInvoice.InvoiceLines.Select(x => x.Taxo).ToList();
            var suba = taxesd.Select(x => x.SubTax).ToList();
            var lsbs = new List<Invoice.TaxSub>();
            suba.ForEach(x => x.ForEach(c => lsbs.Add(c)));
            var distinctTypeCodes = lsbs.Select(x => x.taxScheme.TypeCode).Distinct().ToList();
            var newtaxy = new List<Invoice.TaxSub>();

            foreach (var item in distinctTypeCodes)
            {
                var distinctpercs = lsbs.Where(x => x.taxScheme.TypeCode == item).Select(x => x.Perc).Distinct().ToList();

                foreach (var item2 in distinctpercs)
                {
                    var fltax = lsbs.Where(x => x.taxScheme.TypeCode == item && x.Perc == item2).ToList();
                    // Only TaxAmount and Matrah are summed. CalcSeq, the exemption fields and
                    // taxScheme are taken from the first sub-tax in the group, so later differing
                    // values are dropped.
                    var nwll = new Invoice.TaxSub()
                    {
                        CalcSeq = fltax.First().CalcSeq,
                        TaxExemp = fltax.First().TaxExemp,
                        TaxExempCode = fltax.First().TaxExempCode,
                        TaxAmount = fltax.Sum(x => x.TaxAmount),
                        Matrah = fltax.Sum(x => x.Matrah),
                        Perc = item2,
                        taxScheme = fltax.First().taxScheme
                    };

                    newtaxy.Add(nwll);
                }
            }


            // The invoice-level TaxAmount comes straight from mainTaxTotal in the JSON and is not
            // computed from the merged subtotals in newtaxy.
            Invoice.Tax tax = new Invoice.Tax() { TaxAmount = JsonInvoice.Value<decimal>("mainTaxTotal"), SubTax = newtaxy };
            eSMMInvoice.Taxes.Add(tax);


            // The returned instance holds everything MakeInvoice reads, provided the JSON had both
            // receiver and sender.
            return eSMMInvoice;
        }

    }
}
