/*
 * Turns an invoice described in JSON into a UBL 2.1 invoice object tree. FromJson reads a JObject
 * field by field into the private state of a new InvoiceMaker. Along the way it converts strings
 * to decimals and dates and rolls the line taxes up into one document-level tax total. MakeInvoice
 * then copies that state into an Invoice21.InvoiceType, and computed properties wrap the plain
 * values in their UBL types. The constructor seeds the additional document references with a
 * design reference, and FromJson appends to that list. MakeInvoice reads Customer and Seller
 * without null checks, so the JSON must have had both a receiver and a sender.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UBLMaker.Invoice;

namespace UBLMaker
{
    /// <summary>
    /// Holds one invoice's data between parsing and building. All of its state is private, so
    /// within this class only FromJson fills it and only MakeInvoice reads it out.
    /// </summary>
    public  class InvoiceMaker
    {
        //Invoice
        Invoice.Party Customer { get; set; }
        Invoice.Party Seller { get; set; }
        Invoice.MonetaryTotal Monetary { get; set; }
        string Currency { get; set; }
        /// <summary>
        /// Stays null for TRY invoices. Otherwise FromJson sets it to a rate from the invoice
        /// currency to TRY.
        /// </summary>
        Invoice21.ExchangeRateType CurrencyExRate { get; set; }
        string IDPrefix { get; set; }
        string SeriNo { get; set; }
        string Type { get; set; }
        DateTime? Date { get; set; }

        /// <summary>
        /// Stays false unless the JSON carries a non-blank isCopy value.
        /// </summary>
        bool IsCopy { get; set; } = false;
        DateTime? Time { get; set; }
        string DesignEmby { get; set; }
        Invoice21.AllowanceChargeType[] Allowa { get; set; }
        /// <summary>
        /// FromJson sets this to a list, possibly empty, whenever addDespatchNote is false, and
        /// leaves it null otherwise.
        /// </summary>
        List<Invoice.DocumentReference> DespatchRef { get; set; }

        Invoice21.PaymentTermsType PaymentTerms { get; set; }

        /// <summary>
        /// This default only matters for a maker not filled by FromJson. FromJson always overwrites
        /// it, with an empty string when invoiceScenario is missing, and an empty value makes
        /// ProfileID null.
        /// </summary>
        string ProfileType { get; set; } = "TEMELFATURA";

        //InvoiceType
        Invoice21.UUIDType InvUUID { get; set; }
        /// <summary>
        /// Built again on each read as prefix + four-digit year + SeriNo, with the year taken from
        /// Date (the clock only when Date is unset).
        /// </summary>
        Invoice21.IDType InvID { get => new Invoice21.IDType() { Value = this.IDPrefix + (this.Date ?? DateTime.Now).Year + this.SeriNo }; }
        /// <summary>
        /// Returns null rather than an empty wrapper when no type was given, so the invoice omits
        /// the element. The date, time and profile getters below follow the same rule.
        /// </summary>
        Invoice21.InvoiceTypeCodeType InvType { get => String.IsNullOrWhiteSpace(this.Type) ? null : new Invoice21.InvoiceTypeCodeType() { Value = this.Type }; }
        Invoice21.IssueDateType InvDate { get => !this.Date.HasValue ? null : new Invoice21.IssueDateType() { Value = this.Date.Value }; }
        Invoice21.IssueTimeType InvTime { get => !this.Time.HasValue ? null : new Invoice21.IssueTimeType() { Value = this.Time.Value }; }
        Invoice21.ProfileIDType ProfileID { get => String.IsNullOrWhiteSpace(this.ProfileType) ? null : new Invoice21.ProfileIDType() { Value = this.ProfileType }; }
        Invoice21.MonetaryTotalType MonateryTotal { get => this.Monetary?.LegalMonetaryTotal; }
        /// <summary>
        /// Always emitted, and false unless set.
        /// </summary>
        Invoice21.CopyIndicatorType CopyIndicator { get => new Invoice21.CopyIndicatorType() { Value = this.IsCopy }; }
        /// <summary>
        /// A fixed value written into every invoice, as is the UBL version below.
        /// </summary>
        Invoice21.CustomizationIDType CustomizationIDType { get => new Invoice21.CustomizationIDType() { Value = "TR1.2.1" }; }
        Invoice21.UBLVersionIDType UBLVersionIDType { get => new Invoice21.UBLVersionIDType() { Value = "2.1" }; }//2.1

        Invoice21.PaymentMeansType[] PayMeans { get; set; }
        Invoice21.BillingReferenceType[] InvBilRefs { get; set; }


        /// <summary>
        /// A blank currency falls back to TRY, the same default FromJson applies, so the document
        /// currency is never empty.
        /// </summary>
        Invoice21.DocumentCurrencyCodeType DocCurrenct { get => String.IsNullOrWhiteSpace(this.Currency) ? new Invoice21.DocumentCurrencyCodeType() { Value = "TRY" } : new Invoice21.DocumentCurrencyCodeType() { Value = this.Currency }; }//default til


        /// <summary>
        /// The constructor creates this list, so it is never null when FromJson appends to it.
        /// </summary>
        List<Invoice21.DocumentReferenceType> DocumentReferences { get; set; }
        /// <summary>
        /// Lines, taxes and notes start as empty lists. FromJson can therefore append without null
        /// checks, and MakeInvoice always emits arrays, possibly empty ones.
        /// </summary>
        List<Invoice.InvLine> InvoiceLines { get; set; } = new List<Invoice.InvLine>();
        List<Invoice.Tax> Taxes { get; set; } = new List<Invoice.Tax>();
        List<string> Notes { get; set; } = new List<string>();


        /// <summary>
        /// desEmb is handed to ReceiptDesign, whose reference becomes the first additional document
        /// reference. References added later by FromJson come after it.
        /// </summary>
        public InvoiceMaker(string desEmb)
        {
            this.DesignEmby = desEmb;
            DocumentReferences = new List<Invoice21.DocumentReferenceType>() { new Invoice.ReceiptDesign(this.DesignEmby).DocumentReference };

        }



        /// <summary>
        /// Builds a new InvoiceType on each call from the current state. Customer and Seller must
        /// be set, or reading Partyy throws a NullReferenceException. The single CurrencyExRate
        /// object serves as the pricing, payment and alternative payment rate, and all three are
        /// null for TRY invoices.
        /// </summary>
        public Invoice21.InvoiceType MakeInvoice()
        {
            var invoice = new Invoice21.InvoiceType()
            {
                AccountingCustomerParty = new Invoice21.CustomerPartyType() { Party = this.Customer.Partyy },
                AccountingSupplierParty = new Invoice21.SupplierPartyType() { Party = this.Seller.Partyy },
                AdditionalDocumentReference = this.DocumentReferences.ToArray(),
                CopyIndicator = this.CopyIndicator,
                CustomizationID = this.CustomizationIDType,
                DocumentCurrencyCode = this.DocCurrenct,
                ID = this.InvID,
                InvoiceTypeCode = this.InvType,
                IssueDate = this.InvDate,
                IssueTime = this.InvTime,
                LegalMonetaryTotal = this.MonateryTotal,
                PricingExchangeRate = this.CurrencyExRate,
                PaymentExchangeRate = this.CurrencyExRate,
                PaymentAlternativeExchangeRate = this.CurrencyExRate,
                PaymentMeans = this.PayMeans,
                BillingReference = this.InvBilRefs
            };

            // Each stored note string becomes one NoteType, in insertion order. With no notes, the
            // invoice gets an empty array.
            var nts = new List<Invoice21.NoteType>();
            this.Notes.ForEach(x => nts.Add(new Invoice21.NoteType() { Value = x }));
            invoice.Note = nts.ToArray();
            invoice.ProfileID = this.ProfileID;
            invoice.UBLVersionID = this.UBLVersionIDType;
            invoice.UUID = this.InvUUID;


            // Each InvLine supplies its own UBL line, and the line count is taken from the same
            // list, so the two always agree.
            invoice.InvoiceLine = this.InvoiceLines.Select(x => x.InvoiceLineType).ToArray();
            invoice.LineCountNumeric = new Invoice21.LineCountNumericType() { Value = this.InvoiceLines.Count };

            // FromJson adds exactly one Tax, the document-level total built from the lines, so
            // after parsing TaxTotal has a single entry.
            invoice.TaxTotal = this.Taxes.Select(x => x.TaxTotal).ToArray();

            // Payment terms, allowances and despatch references are assigned only when set;
            // otherwise those invoice fields are left untouched.
            if (PaymentTerms != null)
            {
                invoice.PaymentTerms = this.PaymentTerms;
            }

            if (this.Allowa != null)
            {
                invoice.AllowanceCharge = this.Allowa;
            }

            // FromJson sets DespatchRef to a list whenever addDespatchNote is false. This branch
            // then runs and may write an empty array.
            if (this.DespatchRef != null)
            {
                invoice.DespatchDocumentReference = this.DespatchRef.Select(x => x.DocumentRefType).ToArray();
            }

            return invoice;
        }





        /// <summary>
        /// Parses the JSON into a new maker in a fixed order. It reads the parties, the scenario
        /// and type, the UUID and the date, then the e-archive and despatch references, numbering,
        /// currency, notes and totals. After that come the copy flag, the lines with their taxes,
        /// the rolled-up tax totals and the allowances. Last are the optional payment terms,
        /// payment means and billing references. A failure before those three sections propagates
        /// to the caller. A failure inside one of them is swallowed and leaves that section unset.
        /// </summary>
        public static InvoiceMaker FromJson(JObject JsonInvoice, string emDesign)
        {

            var Invoice = new InvoiceMaker(emDesign);

            // A missing receiver leaves Customer null, which MakeInvoice cannot handle. The cast
            // throws if receiver is present but is not an object.
            var Customer = (JObject)JsonInvoice.GetValue("receiver");

            if (Customer != null)
            {
                var custTax = Customer.GetValue("taxNumber")?.ToString() ?? "";
                var custName = Customer.GetValue("name")?.ToString() ?? "";
                var custTaxOff = Customer.GetValue("taxOffice")?.ToString() ?? "";
                var custCountry = Customer.GetValue("country")?.ToString() ?? "";
                var custCity = Customer.GetValue("city")?.ToString() ?? "";
                var custSubCity = Customer.GetValue("subCity")?.ToString() ?? "";
                var custMail = Customer.GetValue("email")?.ToString() ?? "";
                // Every field defaults to an empty string when absent. An e-mail value that is
                // only "@" after trimming is treated as no e-mail.
                var custMailtrim = (custMail?.Trim() ?? "");
                if (custMailtrim == "@") custMailtrim = "";



                var custPhone = Customer.GetValue("phoneNumber")?.ToString() ?? "";
                var custFax = Customer.GetValue("fax")?.ToString() ?? "";
                var custWebsite = Customer.GetValue("webSite")?.ToString() ?? "";
                var custFirstName = Customer.GetValue("firstName")?.ToString() ?? "";
                var custMiddleName = Customer.GetValue("middleName")?.ToString() ?? "";
                var custFamilyName = Customer.GetValue("familyName")?.ToString() ?? "";
                var custMersis = Customer.GetValue("mersis")?.ToString() ?? "";
                var custTicari = Customer.GetValue("ticari")?.ToString() ?? "";
                var custPostal = Customer.GetValue("postalzone")?.ToString() ?? "";
                var custInTake = Customer.GetValue("indoornumber")?.ToString() ?? "";
                var custStreet = Customer.GetValue("street")?.ToString() ?? "";
                var custOuttake = Customer.GetValue("outdoornumber")?.ToString() ?? "";
                var custDistrict = Customer.GetValue("district")?.ToString() ?? "";

                // A 10-character tax number selects the constructor that takes a single name. Any
                // other length, including an empty one, selects the constructor that takes first
                // and family names, and only in that case is a middle name set through pers.
                if (custTax.Length == 10)
                {
                    Invoice.Customer = new Invoice.Party(custTax, custName, custCountry, custCity, custSubCity, custTaxOff);
                }
                else
                {
                    Invoice.Customer = new Invoice.Party(custTax, custFirstName, custFamilyName, custCountry, custCity, custSubCity, custTaxOff);
                    Invoice.Customer.pers.MiddleName = custMiddleName;
                }
                Invoice.Customer.TicariNo = custTicari;
                Invoice.Customer.Mersis = custMersis;
                Invoice.Customer.Email = custMailtrim;
                Invoice.Customer.Phone = custPhone;
                Invoice.Customer.Fax = custFax;
                Invoice.Customer.Website = custWebsite;
                Invoice.Customer.Adress.PostalZone = custPostal;
                Invoice.Customer.Adress.InDoorNumber = custInTake;
                Invoice.Customer.Adress.StreetName = custStreet;
                Invoice.Customer.Adress.OutDoorNumber = custOuttake;
                Invoice.Customer.Adress.District = custDistrict;


            }


            // The sender goes through the same mapping as the receiver, including the 10-character
            // rule, to build Seller, and a missing sender leaves Seller null.
            var Supplier = (JObject)JsonInvoice.GetValue("sender");
            if (Supplier != null)
            {
                var custTax = Supplier.GetValue("taxNumber")?.ToString() ?? "";
                var custName = Supplier.GetValue("name")?.ToString() ?? "";
                var custTaxOff = Supplier.GetValue("taxOffice")?.ToString() ?? "";
                var custCountry = Supplier.GetValue("country")?.ToString() ?? "";
                var custCity = Supplier.GetValue("city")?.ToString() ?? "";
                var custSubCity = Supplier.GetValue("subCity")?.ToString() ?? "";
                var custMail = Supplier.GetValue("email")?.ToString() ?? "";
                var custMailtrim = (custMail?.Trim() ?? "");
                if (custMailtrim == "@") custMailtrim = "";


                var custPhone = Supplier.GetValue("phoneNumber")?.ToString() ?? "";
                var custFax = Supplier.GetValue("fax")?.ToString() ?? "";
                var custWebsite = Supplier.GetValue("webSite")?.ToString() ?? "";
                var custFirstName = Supplier.GetValue("firstName")?.ToString() ?? "";
                var custMiddleName = Supplier.GetValue("middleName")?.ToString() ?? "";
                var custFamilyName = Supplier.GetValue("familyName")?.ToString() ?? "";
                var custMersis = Supplier.GetValue("mersis")?.ToString() ?? "";
                var custTicari = Supplier.GetValue("ticari")?.ToString() ?? "";
                var custPostal = Supplier.GetValue("postalzone")?.ToString() ?? "";
                var custInTake = Supplier.GetValue("indoornumber")?.ToString() ?? "";
                var custStreet = Supplier.GetValue("street")?.ToString() ?? "";
                var custOuttake = Supplier.GetValue("outdoornumber")?.ToString() ?? "";
                var custDistrict = Supplier.GetValue("district")?.ToString() ?? "";

                if (custTax.Length == 10)
                {
                    Invoice.Seller = new Invoice.Party(custTax, custName, custCountry, custCity, custSubCity, custTaxOff);
                }
                else
                {
                    Invoice.Seller = new Invoice.Party(custTax, custFirstName, custFamilyName, custCountry, custCity, custSubCity, custTaxOff);
                    Invoice.Seller.pers.MiddleName = custMiddleName;
                }
                Invoice.Seller.TicariNo = custTicari;
                Invoice.Seller.Mersis = custMersis;
                Invoice.Seller.Email = custMailtrim;
                Invoice.Seller.Phone = custPhone;
                Invoice.Seller.Fax = custFax;
                Invoice.Seller.Website = custWebsite;
                Invoice.Seller.Adress.PostalZone = custPostal;
                Invoice.Seller.Adress.InDoorNumber = custInTake;
                Invoice.Seller.Adress.StreetName = custStreet;
                Invoice.Seller.Adress.OutDoorNumber = custOuttake;
                Invoice.Seller.Adress.District = custDistrict;

            }

            // Overwrites the TEMELFATURA default. An absent invoiceScenario gives an empty string,
            // which ProfileID turns into null.
            Invoice.ProfileType = JsonInvoice.GetValue("invoiceScenario")?.ToString() ?? "";

            Invoice.Type = JsonInvoice.GetValue("invoiceType")?.ToString() ?? "";

            // The ETTN value becomes the UUID as given. When it is blank, a new GUID string is
            // generated instead, so every parsed invoice has a UUID.
            var ett = JsonInvoice.GetValue("EttnNumber")?.ToString() ?? "";
            if (string.IsNullOrWhiteSpace(ett))
                ett = System.Guid.NewGuid().ToString();
            else
            {
                System.Guid guid;
                System.Guid.TryParse(ett, out guid);
            }

            Invoice.InvUUID = new Invoice21.UUIDType() { Value = ett };


            var sentType = JsonInvoice.GetValue("sentType")?.ToString() ?? "";
            var esentType = JsonInvoice.GetValue("earsivSentType")?.ToString() ?? "";

            // invoiceDate must match yyyy-MM-dd HH:mm:ss exactly; a missing or differently
            // formatted value throws a FormatException and stops parsing. Date must be set here
            // because the document references below read Date.Value.
            Invoice.Date = DateTime.ParseExact(JsonInvoice.GetValue("invoiceDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));


            // Only the exact value E_ARCHIEVE adds the two e-archive references. Each one gets a
            // fresh GUID as its ID and the invoice date without its time.
            if (sentType == "E_ARCHIEVE")
            {
                Invoice.DocumentReferences.Add(new Invoice.DocumentReference()
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = Invoice.Date.Value.Date,
                    DocTypeCode = "EARSIV_TYPE",
                    DocType = esentType
                }.DocumentRefType);

                // The first reference copies earsivSentType as it is. This one only records
                // ELEKTRONIK when that value starts with E, and KAGIT otherwise, including when it
                // is empty.
                Invoice.DocumentReferences.Add(new Invoice.DocumentReference()
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = Invoice.Date.Value.Date,
                    DocTypeCode = "SendingType",
                    DocType = esentType.StartsWith("E") ? "ELEKTRONIK" : "KAGIT"
                }.DocumentRefType);
            }



            // A missing addDespatchNote converts to false. When it is true, one reference with
            // DocType TRUE is added and any Despatch entries are ignored. When it is false, the
            // Despatch array is read instead.
            var dnote = Convert.ToBoolean(JsonInvoice.GetValue("addDespatchNote"));
            if (dnote)
            {
                var drn = new Invoice.DocumentReference()
                {
                    ID = Guid.NewGuid().ToString(),
                    IssueDate = Invoice.Date.Value.Date,
                    DocTypeCode = "ADD_DESPATCH_NOTE",
                    DocType = dnote.ToString()?.ToUpper() ?? ""
                };
                Invoice.DocumentReferences.Add(drn.DocumentRefType);
            }
            else
            {
                // An absent Despatch key yields an empty list, not null, so MakeInvoice still sets
                // an empty despatch array. Each entry needs a DespatchDate in the same exact
                // format, and only its date part is kept.
                var dtnote = (JArray)JsonInvoice.GetValue("Despatch");

                var drfnc = new List<Invoice.DocumentReference>();

                foreach (JObject drfO in dtnote ?? new JArray())
                {
                    var dn = new Invoice.DocumentReference()
                    {
                        ID = drfO.GetValue("DespatchID")?.ToString() ?? "",
                        IssueDate = DateTime.ParseExact(drfO.GetValue("DespatchDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr")).Date
                    };
                    drfnc.Add(dn);
                }

                Invoice.DespatchRef = drfnc;
            }




            // Time is parsed from the same invoiceDate string. The full DateTime is stored, and
            // IssueTimeType receives it whole.
            Invoice.Time = DateTime.ParseExact(JsonInvoice.GetValue("invoiceDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));

            // Prefix and SerialNo feed InvID, which places the year of Date between them.
            Invoice.IDPrefix = JsonInvoice.GetValue("Prefix")?.ToString() ?? "";
            Invoice.SeriNo = JsonInvoice.GetValue("SerialNo")?.ToString() ?? "";

            // currencyUnit is read twice: once to test for a blank value, which falls back to TRY,
            // and once to take the value itself.
            Invoice.Currency = string.IsNullOrWhiteSpace(JsonInvoice.GetValue("currencyUnit")?.ToString() ?? "") ? "TRY" : JsonInvoice.GetValue("currencyUnit")?.ToString() ?? "";

            // Any currency other than TRY needs currencyRate, or parsing throws. The rate converts
            // from the invoice currency to TRY.
            if (Invoice.Currency != "TRY")
            {
                if (string.IsNullOrWhiteSpace(JsonInvoice.GetValue("currencyRate")?.ToString() ?? "")) throw new Exception("Türklirası Olmayan Faturada Kur Zorunludur!");
                decimal rate = JsonInvoice.Value<decimal>("currencyRate");
                Invoice.CurrencyExRate = new Invoice21.ExchangeRateType()
                {
                    SourceCurrencyCode = new Invoice21.SourceCurrencyCodeType() { Value = Invoice.Currency },
                    TargetCurrencyCode = new Invoice21.TargetCurrencyCodeType() { Value = "TRY" },
                    CalculationRate = new Invoice21.CalculationRateType() { Value = rate }
                };
            }


            // Notes must be present as an array: when the key is missing, the cast yields null and
            // the loop throws. Each element is stored as its string form.
            var notes = (JArray)JsonInvoice.GetValue("Notes");
            foreach (var nt in notes)
            {
                Invoice.Notes.Add(nt?.ToString() ?? "");
            }

            // The four totals are taken as given from the JSON and are not computed from the
            // lines. The allowance total is added to this object later, once the lines have been
            // read.
            Invoice.Monetary = new Invoice.MonetaryTotal()
            {
                LineEx = JsonInvoice.Value<decimal>("lineExtensionAmount"),
                TaxEx = JsonInvoice.Value<decimal>("taxExclusiveAmount"),
                TaxIn = JsonInvoice.Value<decimal>("taxInclusiveAmount"),
                Payable = JsonInvoice.Value<decimal>("payableAmount"),
                Curr = Invoice.Currency
            };

            // isCopy is read as a boolean only when it is present and non-blank, so an absent
            // value keeps the false default.
            var isCopy = JsonInvoice.GetValue("isCopy")?.ToString() ?? "";
            if (!string.IsNullOrWhiteSpace(isCopy))
            {
                Invoice.IsCopy = JsonInvoice.Value<bool>("isCopy");
            }


            // invoiceLines is required in the same way as Notes, and each of its elements must be
            // an object.
            var lines = JsonInvoice.Value<JArray>("invoiceLines");

            foreach (JToken Jt in lines)
            {
                try
                {
                    JObject line = (JObject)Jt;
                    var lDesc = line.GetValue("description")?.ToString() ?? "";
                    var lName = line.GetValue("name")?.ToString() ?? "";
                    var lQuantity = line.GetValue("quantity")?.ToString() ?? "";
                    var lUint = line.GetValue("unitOfMeasure")?.ToString() ?? "";
                    // Every line needs a unit of measure. Without one, this throws and, through
                    // the outer catch, aborts the whole parse.
                    if (string.IsNullOrEmpty(lUint))
                    {
                        throw new Exception("Unit Is Empty");
                    }
                    var lDisPer = line.GetValue("discountPercentage")?.ToString() ?? "";
                    var lDisaM = line.GetValue("discountAmaount")?.ToString() ?? "";
                    var lOrder = line.GetValue("order")?.ToString() ?? "";
                    var lPrce = line.GetValue("price")?.ToString() ?? "";
                    var lLineExtAm = line.GetValue("lineExtensionAmount")?.ToString() ?? "";
                    var lTaxAm = line.GetValue("taxAmount")?.ToString() ?? "";
                    var lexplanation = line.GetValue("lineNote")?.ToString() ?? "";

                    var linee = new InvLine();
                    try
                    {
                        // Line extension amount, price and quantity go through Convert.ToDecimal.
                        // An absent value, read as an empty string, therefore throws a
                        // FormatException here.
                        linee.ID = lOrder;
                        linee.ItemName = lName;
                        linee.ItemDesc = lDesc;
                        linee.LineEx = Convert.ToDecimal(lLineExtAm);
                        linee.Price = Convert.ToDecimal(lPrce);
                        linee.Quantity = Convert.ToDecimal(lQuantity);
                        linee.Unit = lUint;
                        linee.Explaination = lexplanation;
                        linee.Curr = Invoice.Currency;
                    }
                    catch (Exception ex)
                    {

                        Console.WriteLine(ex);
                        // The inner handler only logs before rethrowing, and the outer handler
                        // logs the same exception again.
                        throw ex;
                    }

                    // A discount is attached only when discountAmaount is present and non-zero.
                    // discountPercentage is optional and leaves Multiplier null when blank. The
                    // allowance is built on the line extension amount.
                    if (!string.IsNullOrWhiteSpace(lDisaM))
                    {
                        if (Convert.ToDecimal(lDisaM) != decimal.Zero)
                        {
                            Invoice.Allowance allowance = new(Convert.ToDecimal(lLineExtAm))
                            {
                                Amount = Convert.ToDecimal(lDisaM),
                                Multiplier = (!string.IsNullOrWhiteSpace(lDisPer) ? Convert.ToDecimal(lDisPer) : null)
                            };
                            allowance.Curr = Invoice.Currency;
                            linee.Allo = allowance;
                        }
                    }

                    // The line's total tax comes from its own taxAmount field, separately from the
                    // per-tax amounts in the taxes array.
                    var txLine = new Invoice.Tax()
                    {
                        TaxAmount = Convert.ToDecimal(lTaxAm)
                        , SubTax = new List<TaxSub>()
                    };

                    // Each line must carry a taxes array. The array may be empty, in which case
                    // the line has a tax total with no subtotals.
                    var lTaxes = line.Value<JArray>("taxes");



                    foreach (JToken txl in lTaxes)
                    {
                        JObject tx = (JObject)txl;
                        var ltaxCode = tx.GetValue("taxCode")?.ToString() ?? "";
                        var ltaxPerc = tx.GetValue("taxPercentage")?.ToString() ?? "";
                        var ltaxableAmount = tx.GetValue("taxableAmount")?.ToString() ?? "";
                        var ltaxAmount = tx.GetValue("taxAmount")?.ToString() ?? "";
                        var ltaxCalSeq = tx.GetValue("calculationSequence")?.ToString() ?? "";
                        var ltaxNemCode = tx.GetValue("taxExemptionCode")?.ToString() ?? "";
                        var ltaxNemeS = tx.GetValue("taxExemptionNote")?.ToString() ?? "";

                        // A taxableAmount written with a negative exponent, such as 1E-05, is
                        // replaced by 0, because Convert.ToDecimal rejects exponent notation.
                        // Other values are converted as they are. calculationSequence stays null
                        // when absent.
                        Invoice.TaxSub taxSub = new()
                        {
                            CalcSeq = (!string.IsNullOrEmpty(ltaxCalSeq) ? Convert.ToDecimal(ltaxCalSeq) : null),
                            TaxExemp = ltaxNemeS,
                            TaxExempCode = ltaxNemCode,
                            TaxAmount = Convert.ToDecimal(ltaxAmount),
                            Matrah = Convert.ToDecimal((ltaxableAmount.Contains("E-") ? "0" : ltaxableAmount)),
                            Perc = Convert.ToDecimal(ltaxPerc),
                            taxScheme = new Invoice.TaxScheme() { TypeCode = ltaxCode },
                            Curr = Invoice.Currency
                        };

                        txLine.SubTax.Add(taxSub);
                    }

                    txLine.Curr = Invoice.Currency;
                    linee.Taxo = txLine;

                    // A line is added only after all of its fields and taxes have parsed. Any
                    // exception is logged to the console and rethrown, so no partially built maker
                    // is returned.
                    Invoice.InvoiceLines.Add(linee);
                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex);
                    throw ex;
                }
            }


            // Rolls all line subtotals into one document tax total. Subtotals are grouped by tax
            // type code and then by percentage. Each group sums its amounts and taxable bases, and
            // takes its sequence, exemption and scheme from its first member. For example, two
            // lines taxed under one code at 20, with amounts 10 and 5 on bases 50 and 25, give one
            // subtotal of 15 on 75.
            var lineTaxes = Invoice.InvoiceLines.Select(x => x.Taxo).ToList();

            var subTaxLists = lineTaxes.Select(x => x.SubTax).ToList();

            var sbs = new List<Invoice.TaxSub>();

            subTaxLists.ForEach(x => x.ForEach(c => sbs.Add(c)));

            var SubTaxes = new List<Invoice.TaxSub>();

            // Groups come out in the order in which each code, and then each percentage, first
            // appears across the lines.
            foreach (var typocode in sbs.Select(x => x.taxScheme.TypeCode).Distinct())
            {
                foreach (var perco in sbs.Where(x => x.taxScheme.TypeCode == typocode).Select(x => x.Perc).Distinct())
                {
                    var subs = sbs.Where(x => x.taxScheme.TypeCode == typocode && x.Perc == perco).ToList();
                    Invoice.TaxSub sub = new()
                    {
                        CalcSeq = subs.First().CalcSeq,
                        TaxExemp = subs.First().TaxExemp,
                        TaxExempCode = subs.First().TaxExempCode,
                        TaxAmount = subs.Sum(x => x.TaxAmount),
                        Matrah = subs.Sum(x => x.Matrah),
                        Perc = perco,
                        taxScheme = subs.First().taxScheme,
                        Curr = Invoice.Currency
                    };
                    SubTaxes.Add(sub);

                }
            }

            // The document total sums the lines' own taxAmount values, not the grouped subtotals,
            // so the two can differ when the JSON figures disagree.
            var documentTax = new Invoice.Tax()
            {
                TaxAmount = lineTaxes.Sum(x => x.TaxAmount)
                ,
                SubTax = SubTaxes,
                Curr = Invoice.Currency
            };

            Invoice.Taxes.Add(documentTax);

            // Sum skips lines without an allowance and gives 0 when none has one, so the branch
            // below runs only for a non-zero total.
            var allowances = Invoice.InvoiceLines.Sum(x => x.Allo?.Amount);

            if (allowances?.Equals((decimal?)0) == false)
            {
                // ChargeIndicator false marks this as an allowance. The UBL amount keeps the
                // unrounded sum, while the monetary total gets it rounded to two places. For
                // example, lines discounted by 1.234 and 2.5 give 3.734 here and 3.73 there.
                var AAT = new Invoice21.AllowanceChargeType()
                {
                    ChargeIndicator = new Invoice21.ChargeIndicatorType() { Value = false },
                    Amount = new Invoice21.AmountType2() { Value = (decimal)allowances, currencyID = Invoice.Currency }
                };


                Invoice.Allowa = new Invoice21.AllowanceChargeType[] { AAT };
                Invoice.Monetary.Allowance = Math.Round((decimal)allowances, 2);
            }




            // Payment terms are optional, and PaymentTerm holds a JSON object. Any parse failure,
            // including a number or due date in the wrong format, is swallowed. PaymentTerms then
            // stays null, because it is assigned only at the end.
            try
            {
                var paymentTerms = JsonInvoice.GetValue("PaymentTerm")?.ToString() ?? "";

                if (!string.IsNullOrWhiteSpace(paymentTerms))
                {
                    JObject payterm = JObject.Parse(paymentTerms);
                    var note = payterm.GetValue("Note")?.ToString() ?? "";
                    var percent = payterm.GetValue("Percent")?.ToString() ?? "";
                    var Amount = payterm.GetValue("Amount")?.ToString() ?? "";
                    var PenAmount = payterm.GetValue("PenAmount")?.ToString() ?? "";
                    var Duedate = payterm.GetValue("Duedate")?.ToString() ?? "";


                    var paymentTerm = new Invoice21.PaymentTermsType();

                    // The terms are kept only if at least one of the five fields was present.
                    bool addToList = false;

                    if (!string.IsNullOrWhiteSpace(note))
                    {
                        paymentTerm.Note = new Invoice21.NoteType { Value = note };
                        addToList = true;
                    }
                    if (!string.IsNullOrWhiteSpace(percent))
                    {
                        paymentTerm.PenaltySurchargePercent = new Invoice21.PenaltySurchargePercentType { Value = Decimal.Parse(percent) };
                        addToList = true;
                    }
                    if (!string.IsNullOrWhiteSpace(Amount))
                    {
                        paymentTerm.Amount = new Invoice21.AmountType2 { Value = Decimal.Parse(Amount) };
                        addToList = true;
                    }

                    if (!string.IsNullOrWhiteSpace(PenAmount))
                    {
                        paymentTerm.PenaltyAmount = new Invoice21.PenaltyAmountType { Value = Decimal.Parse(PenAmount) };
                        addToList = true;
                    }
                    if (!string.IsNullOrWhiteSpace(Duedate))
                    {
                        paymentTerm.PaymentDueDate = new Invoice21.PaymentDueDateType
                        {
                            Value = DateTime.ParseExact(Duedate, "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"))
                        };
                        addToList = true;
                    }

                    if (addToList)
                    {
                        Invoice.PaymentTerms = paymentTerm;
                    }
                }
            }
            catch (Exception)
            {
            }


            // PaymentMeans holds a JSON array. Every entry gets the same fixed means code, a
            // currency that defaults to TRY, the account ID and an optional bank name. A failure
            // on any entry drops all of them, since the array is assigned only after the loop.
            try
            {
                var paymentMeans = JsonInvoice.GetValue("PaymentMeans")?.ToString() ?? "";

                if (!string.IsNullOrWhiteSpace(paymentMeans))
                {
                    var paymentMeansList = new List<Invoice21.PaymentMeansType>() { };

                    var paymentMeanss = JArray.Parse(paymentMeans);

                    foreach (JObject paymentM in paymentMeanss)
                    {
                        var pm = new Invoice21.PaymentMeansType();

                        pm.PaymentMeansCode = new Invoice21.PaymentMeansCodeType { Value = "42" };

                        var currency = paymentM.GetValue("Currency")?.ToString() ?? "";
                        if (string.IsNullOrWhiteSpace(currency)) { currency = "TRY"; }

                        var ID = paymentM.GetValue("ID")?.ToString() ?? "";

                        var fianacial = new Invoice21.FinancialAccountType()
                        { CurrencyCode = new Invoice21.CurrencyCodeType { Value = currency }, ID = new Invoice21.IDType { Value = ID } };

                        var bankname = paymentM.GetValue("BankName")?.ToString() ?? "";

                        if (!string.IsNullOrWhiteSpace(bankname))
                        {
                            fianacial.FinancialInstitutionBranch = new Invoice21.BranchType() { FinancialInstitution = new Invoice21.FinancialInstitutionType { Name = new Invoice21.NameType1() { Value = bankname } } };
                        }


                        pm.PayeeFinancialAccount = fianacial;

                        paymentMeansList.Add(pm);
                    }

                    Invoice.PayMeans = paymentMeansList.ToArray();
                }
            }
            catch (Exception)
            {
            }

            // InvoiceBillingRefs works the same way. Each entry's Date must be yyyy-MM-dd with no
            // time part, and an error drops all the billing references.
            try
            {
                var invoiceBillingRefs = JsonInvoice.GetValue("InvoiceBillingRefs")?.ToString() ?? "";

                if (!string.IsNullOrWhiteSpace(invoiceBillingRefs))
                {
                    var bilRefs = new List<Invoice21.BillingReferenceType>() { };

                    var billRefss = JArray.Parse(invoiceBillingRefs);

                    foreach (JObject billRef in billRefss)
                    {
                        var br = new Invoice21.BillingReferenceType()
                        {
                            InvoiceDocumentReference = new Invoice21.DocumentReferenceType()
                            {
                                ID = new Invoice21.IDType() { Value = billRef.GetValue("ID")?.ToString() ?? "" }
                                , IssueDate = new Invoice21.IssueDateType() { Value = DateTime.ParseExact(billRef.GetValue("Date")?.ToString() ?? "", "yyyy-MM-dd", CultureInfo.GetCultureInfo("tr")) }
                                , DocumentTypeCode = new Invoice21.DocumentTypeCodeType() { Value = billRef.GetValue("Code")?.ToString() ?? "" }
                                , DocumentType = new Invoice21.DocumentTypeType() { Value = billRef.GetValue("Type")?.ToString() ?? "" }
                            }
                        };

                        bilRefs.Add(br);
                    }

                    Invoice.InvBilRefs = bilRefs.ToArray();
                }
            }
            catch (Exception)
            {
            }

            // The returned maker is ready for MakeInvoice only if the receiver and sender were
            // both present.
            return Invoice;
        }
    }
}
