/*
 * Tests build UBL invoices from JSON through InvoiceMaker and SmmMaker, and read UBL XML back
 * through InvoiceType.DeserializeF. Each build test passes a JSON payload and the XSLT design to
 * FromJson, calls MakeInvoice, serializes the result with XmlSerializer and checks elements by
 * their UBL namespaces. The read tests load XML files from a data folder beside the test assembly
 * and compare the typed values. The constructor and Dispose switch the current culture to
 * invariant around each test, because the makers' amount parsing depends on it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using UBLMaker;
using UBLMaker.Invoice21;
using Xunit;

namespace UblToExcel.Tests
{
    public class UblMakerInvoiceTests : IDisposable
    {
        /// <summary>
        /// Namespace aliases let queries such as Cbc + "ID" match the qualified names that
        /// XmlSerializer writes.
        /// </summary>
        static readonly XNamespace Inv = UblNs.Invoice, Cac = UblNs.Cac, Cbc = UblNs.Cbc;
        /// <summary>
        /// A minimal XSLT design; the build test decodes the embedded copy back to exactly this
        /// string.
        /// </summary>
        const string Design = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:template match=\"/\"><html>Fatura</html></xsl:template></xsl:stylesheet>";

        // The makers parse amounts with Convert.ToDecimal on the current culture.
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so each test runs
        /// invariant and the old culture is restored. Under invariant rules, strings such as
        /// '450.5' parse with '.' as the decimal point.
        /// </summary>
        public UblMakerInvoiceTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        public void Dispose() => CultureInfo.CurrentCulture = culture;

        /// <summary>
        /// Returns a fresh object on each call, so a test can remove or change keys without
        /// affecting other tests. The two lines carry different tax rates (20 and 10), and only the
        /// first carries a discount.
        /// </summary>
        static JObject InvoiceJson() => JObject.Parse(@"{
            sender: { taxNumber: '7310012345', name: 'Örnek Yazılım Ltd. Şti.', taxOffice: 'Zincirlikuyu', country: 'Türkiye', city: 'İstanbul', subCity: 'Şişli' },
            receiver: { taxNumber: '12345678950', firstName: 'Ayşe', familyName: 'Yılmaz', taxOffice: 'Çankaya', country: 'Türkiye', city: 'Ankara', subCity: 'Çankaya' },
            invoiceScenario: 'TEMELFATURA', invoiceType: 'SATIS', invoiceDate: '2026-03-10 11:40:00',
            Prefix: 'ORN', SerialNo: '000000015', currencyUnit: 'TRY', Notes: ['Mart 2026'],
            Despatch: [ { DespatchID: 'IRS2026000000005', DespatchDate: '2026-03-09 10:00:00' } ],
            PaymentTerm: { Note: '30 gün vadeli', Percent: '2', Duedate: '2026-04-09 00:00:00' },
            lineExtensionAmount: 1001, taxExclusiveAmount: 1001, taxInclusiveAmount: 1181.2, payableAmount: 1181.2,
            invoiceLines: [
              { order: '1', name: 'Lisans', quantity: '2', unitOfMeasure: 'C62', price: '450.5', lineExtensionAmount: '901',
                discountAmaount: '100.1', discountPercentage: '0.1', taxAmount: '180.2',
                taxes: [ { taxCode: '0015', taxPercentage: '20', taxableAmount: '901', taxAmount: '180.2' } ] },
              { order: '2', name: 'Kurulum', quantity: '1', unitOfMeasure: 'C62', price: '100', lineExtensionAmount: '100', taxAmount: '10',
                taxes: [ { taxCode: '0015', taxPercentage: '10', taxableAmount: '100', taxAmount: '10' } ] } ] }");

        /// <summary>
        /// Round-trips the generated object through XmlSerializer so the assertions see the element
        /// names, namespaces and attributes that would actually be written.
        /// </summary>
        static XElement Serialize(InvoiceType invoice)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(InvoiceType)).Serialize(writer, invoice);
            return XElement.Parse(writer.ToString());
        }

        [Fact]
        public void InvoiceMaker_BuildsTheInvoiceFromJson()
        {
            // FromJson validates and maps the payload, and MakeInvoice produces the InvoiceType
            // that gets serialized.
            var xml = Serialize(InvoiceMaker.FromJson(InvoiceJson(), Design).MakeInvoice());

            Assert.Equal(Inv + "Invoice", xml.Name);
            // The expected ID is Prefix, then the year of invoiceDate, then SerialNo.
            Assert.Equal("ORN2026000000015", xml.Element(Cbc + "ID").Value);
            // Only the date part of invoiceDate survives in IssueDate.
            Assert.Equal("2026-03-10", xml.Element(Cbc + "IssueDate").Value);

            var seller = xml.Element(Cac + "AccountingSupplierParty").Element(Cac + "Party");
            // The sender is given with a company name and is expected under the VKN scheme.
            Assert.Equal("VKN", seller.Element(Cac + "PartyIdentification").Element(Cbc + "ID").Attribute("schemeID").Value);
            Assert.Equal("Örnek Yazılım Ltd. Şti.", seller.Element(Cac + "PartyName").Element(Cbc + "Name").Value);
            var buyer = xml.Element(Cac + "AccountingCustomerParty").Element(Cac + "Party");
            Assert.Equal("12345678950", buyer.Element(Cac + "PartyIdentification").Element(Cbc + "ID").Value);
            // The receiver is given with first and family names and is expected under the TCKN
            // scheme, as a Person and without a PartyName.
            Assert.Equal("TCKN", buyer.Element(Cac + "PartyIdentification").Element(Cbc + "ID").Attribute("schemeID").Value);
            Assert.Equal("Ayşe", buyer.Element(Cac + "Person").Element(Cbc + "FirstName").Value);
            Assert.Null(buyer.Element(Cac + "PartyName"));

            // Both lines' taxes fold into one invoice-level TaxTotal: 180.2 from the first line
            // plus 10 from the second gives 190.2.
            var taxTotal = Assert.Single(xml.Elements(Cac + "TaxTotal"));
            Assert.Equal("190.2", taxTotal.Element(Cbc + "TaxAmount").Value);
            // Subtotals are kept per line in line order, each formatted as percent:taxable:tax.
            Assert.Equal(new[] { "20:901:180.2", "10:100:10" }, taxTotal.Elements(Cac + "TaxSubtotal").Select(s =>
                s.Element(Cbc + "Percent").Value + ":" + s.Element(Cbc + "TaxableAmount").Value + ":" + s.Element(Cbc + "TaxAmount").Value));
            Assert.Equal("0015", taxTotal.Descendants(Cbc + "TaxTypeCode").First().Value);

            // The only discount, line one's discountAmaount of 100.1, shows up both as a single
            // invoice-level allowance and on that line; ChargeIndicator false marks it as a
            // discount.
            var allowance = Assert.Single(xml.Elements(Cac + "AllowanceCharge"));
            Assert.Equal("false", allowance.Element(Cbc + "ChargeIndicator").Value);
            Assert.Equal("100.1", allowance.Element(Cbc + "Amount").Value);
            Assert.Equal("100.1", xml.Element(Cac + "InvoiceLine").Element(Cac + "AllowanceCharge").Element(Cbc + "Amount").Value);
            Assert.Equal("IRS2026000000005", xml.Element(Cac + "DespatchDocumentReference").Element(Cbc + "ID").Value);
            var terms = xml.Element(Cac + "PaymentTerms");
            Assert.Equal(new[] { "30 gün vadeli", "2", "2026-04-09" }, new[] { terms.Element(Cbc + "Note").Value,
                terms.Element(Cbc + "PenaltySurchargePercent").Value, terms.Element(Cbc + "PaymentDueDate").Value });

            // The design travels base64-encoded inside an additional document reference, so
            // decoding it must give back the original XSLT text unchanged.
            var design = xml.Element(Cac + "AdditionalDocumentReference").Descendants(Cbc + "EmbeddedDocumentBinaryObject").Single();
            Assert.Equal("application/xml", design.Attribute("mimeCode").Value);
            Assert.Equal(Design, Encoding.UTF8.GetString(Convert.FromBase64String(design.Value)));

            // With neither addDespatchNote nor a Despatch list the invoice carries no despatch reference.
            var noDespatch = InvoiceJson();
            // The payload has no addDespatchNote key to begin with, so removing Despatch leaves no
            // despatch source at all.
            noDespatch.Remove("Despatch");
            Assert.Null(Serialize(InvoiceMaker.FromJson(noDespatch, Design).MakeInvoice()).Element(Cac + "DespatchDocumentReference"));
        }

        [Fact]
        public void InvoiceMaker_RejectsALineWithoutUnitAndAForeignCurrencyWithoutRate()
        {
            // Only the second line loses its unit; validation happens inside FromJson, before
            // MakeInvoice is ever called.
            var noUnit = InvoiceJson();
            ((JObject)noUnit["invoiceLines"][1]).Remove("unitOfMeasure");
            Assert.Equal("Unit Is Empty", Assert.Throws<Exception>(() => InvoiceMaker.FromJson(noUnit, Design)).Message);

            var noRate = InvoiceJson();
            // The payload carries no exchange-rate key, so switching the currency away from TRY
            // must trigger the rate check.
            noRate["currencyUnit"] = "USD";
            Assert.Equal("Türklirası Olmayan Faturada Kur Zorunludur!", Assert.Throws<Exception>(() => InvoiceMaker.FromJson(noRate, Design)).Message);
        }

        [Fact]
        public void SmmMaker_BuildsTheReceiptFromJson()
        {
            // The sender is a person and the receiver a company with a full street address, the
            // reverse of the invoice payload.
            var json = JObject.Parse(@"{
                sender: { taxNumber: '12345678950', firstName: 'Ayşe', familyName: 'Yılmaz', taxOffice: 'Çankaya', city: 'Ankara' },
                receiver: { taxNumber: '7310012345', name: 'Örnek Yazılım Ltd. Şti.', taxOffice: 'Zincirlikuyu', city: 'İstanbul',
                  street: 'Büyükdere Cd.', postalzone: '34394', outdoornumber: '185', indoornumber: '7' },
                invoiceType: 'SATIS', sentType: 'E_ARCHIEVE', earsivSentType: 'ELEKTRONIK', invoiceDate: '2026-03-11 09:30:00', Prefix: 'SMM', SerialNo: '000000003', currencyUnit: 'TRY', Notes: [],
                lineExtensionAmount: 5000, taxExclusiveAmount: 5000, taxInclusiveAmount: 6000, payableAmount: 5000, mainTaxTotal: 1000,
                invoiceLines: [ { order: '1', name: 'Danışmanlık', quantity: '1', unitOfMeasure: 'C62', price: '5000', lineExtensionAmount: '5000', taxAmount: '1000',
                  taxes: [ { taxCode: '0015', taxPercentage: '20', taxableAmount: '5000', taxAmount: '1000' } ] } ] }");

            var xml = Serialize(SmmMaker.FromJson(json, Design).MakeInvoice());

            // The SMM maker sets its own profile and ignores any scenario key, since this payload
            // has none.
            Assert.Equal("ESMM", xml.Element(Cbc + "ProfileID").Value);
            Assert.Equal("SMM2026000000003", xml.Element(Cbc + "ID").Value);
            Assert.Equal("TCKN", xml.Element(Cac + "AccountingSupplierParty").Descendants(Cbc + "ID").First().Attribute("schemeID").Value);
            var taxTotal = Assert.Single(xml.Elements(Cac + "TaxTotal"));
            Assert.Equal("1000", taxTotal.Element(Cbc + "TaxAmount").Value);
            Assert.Equal("20", taxTotal.Element(Cac + "TaxSubtotal").Element(Cbc + "Percent").Value);
            // LineCountNumeric counts the invoice lines, one here.
            Assert.Equal("1", xml.Element(Cbc + "LineCountNumeric").Value);
            var address = xml.Element(Cac + "AccountingCustomerParty").Element(Cac + "Party").Element(Cac + "PostalAddress");
            // The address keys map as indoornumber to Room, street to StreetName, outdoornumber to
            // BuildingNumber and postalzone to PostalZone.
            Assert.Equal(new[] { "7", "Büyükdere Cd.", "185", "34394" }, new[] { "Room", "StreetName", "BuildingNumber", "PostalZone" }.Select(n => address.Element(Cbc + n).Value));
            // The design comes first, then the e-archive reference dated as the receipt.
            var refs = xml.Elements(Cac + "AdditionalDocumentReference").ToList();
            Assert.Equal(2, refs.Count);
            Assert.Equal("XSLT", refs[0].Element(Cbc + "DocumentType").Value);
            // The e-archive reference takes its DocumentType from earsivSentType.
            Assert.Equal(new[] { "EARSIV_TYPE", "ELEKTRONIK", "2026-03-11" }, new[] { refs[1].Element(Cbc + "DocumentTypeCode").Value,
                refs[1].Element(Cbc + "DocumentType").Value, refs[1].Element(Cbc + "IssueDate").Value });
        }

        static string Data(string name) => Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", name)));

        [Fact]
        public void DeserializeF_ReadsWhatTheProgramReads()
        {
            // DeserializeF takes the XML text as a string rather than a stream.
            var inv = InvoiceType.DeserializeF(Data("invoice-in-usd.xml"));

            Assert.Equal("USD", inv.DocumentCurrencyCode.Value);
            Assert.Equal(new DateTime(2026, 3, 5), inv.IssueDate.Value);
            Assert.Equal("3f2b8c1e-7a4d-4e5b-9c61-2d8f0a9b4c17", inv.UUID.Value);
            Assert.Equal("ABC2026000000001", inv.ID.Value);
            Assert.Equal("TICARIFATURA", inv.ProfileID.Value);
            Assert.Equal("SATIS", inv.InvoiceTypeCode.Value);
            // The file is in USD, so it carries a pricing exchange rate, and the monetary amounts
            // keep USD as their currencyID.
            Assert.Equal(42.8150m, inv.PricingExchangeRate.CalculationRate.Value);
            Assert.Equal((516.00m, "USD"), (inv.LegalMonetaryTotal.PayableAmount.Value, inv.LegalMonetaryTotal.PayableAmount.currencyID));
            Assert.Equal((460.00m, "USD"), (inv.LegalMonetaryTotal.TaxExclusiveAmount.Value, inv.LegalMonetaryTotal.TaxExclusiveAmount.currencyID));
            Assert.Equal("IRS2026000000117", Assert.Single(inv.DespatchDocumentReference).ID.Value);
            Assert.Equal((40.00m, "USD"), (inv.AllowanceCharge[0].Amount.Value, inv.AllowanceCharge[0].Amount.currencyID));
            // Tuples compare element-wise, so each tax subtotal must match its rate, tax, taxable
            // amount and currency in order: 10% of 360 is 36 and 20% of 100 is 20.
            Assert.Equal(new[] { (10m, 36.00m, 360.00m, "USD"), (20m, 20.00m, 100.00m, "USD") }, Assert.Single(inv.TaxTotal).TaxSubtotal
                .Select(t => (t.Percent.Value, t.TaxAmount.Value, t.TaxableAmount.Value, t.TaxAmount.currencyID)));

            var supplier = inv.AccountingSupplierParty.Party;
            // Single with a scheme filter picks the VKN identifier out of the party's
            // identification list and fails if there is none or more than one.
            Assert.Equal("4840012345", supplier.PartyIdentification.Single(t => t.ID.schemeID == "VKN").ID.Value);
            Assert.Equal("Anadolu Rulman Sanayi ve Ticaret A.Ş.", supplier.PartyName.Name.Value);
            var customer = inv.AccountingCustomerParty.Party;
            Assert.Equal("12345678950", customer.PartyIdentification.Single(t => t.ID.schemeID == "TCKN").ID.Value);
            // An absent middle name deserializes as a null element rather than an empty value.
            Assert.Equal(("Ayşe", null, "Yılmaz"), (customer.Person.FirstName.Value, customer.Person.MiddleName, customer.Person.FamilyName.Value));

            var line = inv.InvoiceLine[0];
            Assert.Equal(("Rulman 6204-2RS", 40.00m, 360.00m), (line.Item.Name.Value, line.Price.PriceAmount.Value, line.LineExtensionAmount.Value));
            Assert.Equal((10m, "C62"), (line.InvoicedQuantity.Value, line.InvoicedQuantity.unitCode));
            Assert.Equal("RLM-6204", line.Item.SellersItemIdentification.ID.Value);
            Assert.Equal(40.00m, line.AllowanceCharge.First().Amount.Value);
            Assert.Equal((10m, 36.00m, 360.00m), line.TaxTotal.TaxSubtotal.Select(t => (t.Percent.Value, t.TaxAmount.Value, t.TaxableAmount.Value)).Single());
            // Optional elements missing from the second line come back as null, so callers must
            // check before reading them.
            Assert.Null(inv.InvoiceLine[1].Item.SellersItemIdentification);
            Assert.Null(inv.InvoiceLine[1].AllowanceCharge);
            Assert.Equal((2.5m, "KGM"), (inv.InvoiceLine[1].InvoicedQuantity.Value, inv.InvoiceLine[1].InvoicedQuantity.unitCode));
        }

        [Fact]
        public void DeserializeF_SkipsALeadingByteOrderMark()
        {
            var text = Data("invoice-in-try.xml");
            // Guards the test's premise: the sample file must really begin with a byte order mark.
            Assert.Equal('\uFEFF', text[0]);

            var inv = InvoiceType.DeserializeF(text);

            Assert.Equal(("DEF2026000000042", "TRY", new DateTime(2026, 4, 20)), (inv.ID.Value, inv.DocumentCurrencyCode.Value, inv.IssueDate.Value));
            // A TRY invoice carries no exchange rate, so PricingExchangeRate stays null.
            Assert.Null(inv.PricingExchangeRate);
        }
    }
}
