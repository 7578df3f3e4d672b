using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using Newtonsoft.Json.Linq;
using UBLMaker;
using Xunit;

namespace UblToExcel.Tests
{
    // CreditNoteMaker and DespatchMaker: JSON in, UBL-TR XML out through XmlSerializer. Amounts in
    // the JSON strings are whole numbers, which Convert.ToDecimal reads alike in every culture.
    public class UblMakerCreditNoteDespatchTests
    {
        /// <summary>
        /// The seller's tax number has 10 digits and the buyer's 11, so one document covers both
        /// party forms. The JSON has no allowance total of its own; the 5 in the monetary total
        /// comes from the line's Allowance.
        /// </summary>
        const string CreditNoteJson = @"{'Prefix':'MMK','SerialNo':'000000001','IssueDate':'2024-03-05 14:30:00','IsCopy':'true',
            'EttnNumber':'3f2504e0-4f89-11d3-9a0c-0305e82c3301','Notes':['Not 1','Not 2'],
            'sender':{'taxNumber':'1234567890','name':'Satıcı AŞ','taxOffice':'Çankaya','city':'Ankara','email':'s@satici.tr'},
            'receiver':{'taxNumber':'11111111111','firstName':'Ali','middleName':'Can','familyName':'Veli','street':'Atatürk Cd.','phoneNumber':'555'},
            'Lines':[{'Curr':'TRY','LineEx':'100','Price':'10','Name':'Buğday','Desc':'Ekmeklik','Quantity':10,'unit':'KGM','Ex':'ilk satır',
                'TaxTotal':'2','Allowance':'5','Taxes':[{'taxCode':'9944','taxPercentage':'2','taxableAmount':'100','taxAmount':'2',
                'calculationSequence':'1','taxExemptionCode':'351','taxExemptionNote':'istisna'}]}],
            'lineExtensionAmount':100,'taxExclusiveAmount':100,'taxInclusiveAmount':102,'payableAmount':97}";

        /// <summary>
        /// The second line's Extras is not JSON and must be passed over without an error, which
        /// leaves the first line's as the last that parse. DeliveryDate differs from IssueDate so
        /// the despatch date can be told apart.
        /// </summary>
        const string DespatchJson = @"{'Prefix':'IRS','SerialNo':'000000007','IssueDate':'2024-03-05 14:30:00','DeliveryDate':'2024-03-06 08:15:00',
            'DespatchType':'SEVK','EttnNumber':'3f2504e0-4f89-11d3-9a0c-0305e82c3301','Notes':['İrsaliye notu'],
            'receiver':{'taxNumber':'2222222222','name':'Alıcı Ltd','email':'a@alici.tr'},
            'receiverD':{'taxNumber':'33333333333','firstName':'Ayşe','familyName':'Kaya','city':'İzmir'},
            'sender':{'taxNumber':'1234567890','name':'Satıcı AŞ'},
            'Lines':[{'Name':'Un','Desc':'50 kg','Quantity':3,'unit':'C62','sellerID':'U-1',
                    'Extras':'{""CClass"":""A"",""CType"":""Şeker"",""EType"":""Öğütülmüş"",""MType"":""Çiğ"",""Lifs"":""İnce Ğ""}'},
                {'Name':'Tuz','Quantity':2,'unit':'KGM','Extras':'not json'}],
            'Shipment':{'KargoNo':'K1','Plaka':'06ABC123','DorsePLK':'06D1','TrainID':'T1','VesselName':'Gemi',
                'Drivers':[{'Name':'Mehmet','SurName':'Demir','NationalityID':'TR','Title':'Şoför'}],
                'carrier':{'taxNumber':'4444444444','name':'Kargo AŞ'}}}";

        /// <summary>
        /// Binds the cac and cbc prefixes used in every path below. The root's own namespace is not
        /// bound, since every path starts below the root.
        /// </summary>
        static readonly XmlNamespaceManager Ns = NsManager();

        static XmlNamespaceManager NsManager()
        {
            var ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("cac", UblNs.Cac);
            ns.AddNamespace("cbc", UblNs.Cbc);
            return ns;
        }

        /// <summary>
        /// Serializes and parses back, returning the document element so that paths are relative to
        /// it. The XML is written to a string, so its encoding declaration has no effect on the
        /// parse.
        /// </summary>
        static XElement Xml<T>(T document)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, document);
            return XDocument.Parse(writer.ToString()).Root;
        }

        // The string value of an XPath (element or attribute) below the root; "" when absent.
        static string S(XElement root, string path) => (string)root.XPathEvaluate("string(" + path + ")", Ns);

        /// <summary>
        /// Text of every matching element in document order; an empty array when none match, which
        /// is how the tests check that an element is left out.
        /// </summary>
        static string[] All(XElement root, string path) => root.XPathSelectElements(path, Ns).Select(e => e.Value).ToArray();

        // The JSON, with the token at path replaced by value, or removed when value is null.
        static JObject Json(string json, string path = null, string value = null)
        {
            var o = JObject.Parse(json);
            // A null path, or one that matches nothing, leaves the JSON unchanged.
            var token = path == null ? null : o.SelectToken(path);
            // Removing the parent drops the whole property, key included. value is JSON text, so a
            // string needs its own quotes, as in "'evet'".
            if (token != null && value == null) token.Parent.Remove();
            else token?.Replace(JToken.Parse(value));
            return o;
        }

        [Fact]
        public void CreditNote_FromJson_CarriesTheGivenValues()
        {
            var x = Xml(CreditNoteMaker.FromJson(Json(CreditNoteJson), "<xsl:stylesheet/>"));

            Assert.Equal(XName.Get("CreditNote", UblNs.CreditNote), x.Name);
            // Prefix, the year of IssueDate and SerialNo: MMK + 2024 + 000000001.
            Assert.Equal("MMK2024000000001", S(x, "cbc:ID"));
            // ProfileID and CreditNoteTypeCode have no JSON field; these values are fixed.
            Assert.Equal(new[] { "EARSIVBELGE", "true", "3f2504e0-4f89-11d3-9a0c-0305e82c3301", "2024-03-05", "MUSTAHSILMAKBUZ" },
                new[] { S(x, "cbc:ProfileID"), S(x, "cbc:CopyIndicator"), S(x, "cbc:UUID"), S(x, "cbc:IssueDate"), S(x, "cbc:CreditNoteTypeCode") });
            // Only the start is compared, as the serialized time may carry more after the seconds.
            Assert.StartsWith("14:30:00", S(x, "cbc:IssueTime"));
            Assert.Equal(new[] { "Not 1", "Not 2" }, All(x, "cbc:Note"));
            Assert.Equal("XSLT", S(x, "cac:AdditionalDocumentReference/cbc:DocumentType"));
            // The design travels as the Base64 of its UTF-8 bytes.
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("<xsl:stylesheet/>")), S(x, "cac:AdditionalDocumentReference/cac:Attachment/cbc:EmbeddedDocumentBinaryObject"));

            // A 10-character tax number is a company (VKN, PartyName); any other a person (TCKN, Person).
            var seller = "cac:AccountingSupplierParty/cac:Party/";
            Assert.Equal(new[] { "VKN", "1234567890", "Satıcı AŞ", "Çankaya", "Ankara", "s@satici.tr", "" },
                new[] { S(x, seller + "cac:PartyIdentification/cbc:ID/@schemeID"), S(x, seller + "cac:PartyIdentification/cbc:ID"), S(x, seller + "cac:PartyName/cbc:Name"),
                    S(x, seller + "cac:PartyTaxScheme/cac:TaxScheme/cbc:Name"), S(x, seller + "cac:PostalAddress/cbc:CityName"), S(x, seller + "cac:Contact/cbc:ElectronicMail"), S(x, seller + "cac:Person") });
            var buyer = "cac:AccountingCustomerParty/cac:Party/";
            Assert.Equal(new[] { "TCKN", "11111111111", "Ali", "Can", "Veli", "Atatürk Cd.", "555" },
                new[] { S(x, buyer + "cac:PartyIdentification/cbc:ID/@schemeID"), S(x, buyer + "cac:PartyIdentification/cbc:ID"), S(x, buyer + "cac:Person/cbc:FirstName"),
                    S(x, buyer + "cac:Person/cbc:MiddleName"), S(x, buyer + "cac:Person/cbc:FamilyName"), S(x, buyer + "cac:PostalAddress/cbc:StreetName"), S(x, buyer + "cac:Contact/cbc:Telephone") });
            // A person party gets no PartyName element at all.
            Assert.Empty(All(x, buyer + "cac:PartyName"));

            var line = "cac:CreditNoteLine/";
            // The line ID comes from the line's position, as the JSON gives none. Ex becomes the
            // line Note, and Allowance is a discount, so ChargeIndicator is false.
            Assert.Equal(new[] { "1", "ilk satır", "10", "KGM", "100", "TRY", "10", "Buğday", "Ekmeklik", "false", "5" },
                new[] { S(x, line + "cbc:ID"), S(x, line + "cbc:Note"), S(x, line + "cbc:CreditedQuantity"), S(x, line + "cbc:CreditedQuantity/@unitCode"),
                    S(x, line + "cbc:LineExtensionAmount"), S(x, line + "cbc:LineExtensionAmount/@currencyID"), S(x, line + "cac:Price/cbc:PriceAmount"),
                    S(x, line + "cac:Item/cbc:Name"), S(x, line + "cac:Item/cbc:Description"),
                    S(x, line + "cac:AllowanceCharge/cbc:ChargeIndicator"), S(x, line + "cac:AllowanceCharge/cbc:Amount") });
            // With one line, the line's tax total and the document's hold the same figures.
            foreach (var total in new[] { line + "cac:TaxTotal/", "cac:TaxTotal/" })
            {
                var sub = total + "cac:TaxSubtotal/";
                Assert.Equal(new[] { "2", "100", "2", "1", "2", "351", "istisna", "9944" },
                    new[] { S(x, total + "cbc:TaxAmount"), S(x, sub + "cbc:TaxableAmount"), S(x, sub + "cbc:TaxAmount"), S(x, sub + "cbc:CalculationSequenceNumeric"),
                        S(x, sub + "cbc:Percent"), S(x, sub + "cac:TaxCategory/cbc:TaxExemptionReasonCode"), S(x, sub + "cac:TaxCategory/cbc:TaxExemptionReason"),
                        S(x, sub + "cac:TaxCategory/cac:TaxScheme/cbc:TaxTypeCode") });
            }
            // Children in schema order: line extension, tax exclusive, tax inclusive, allowance
            // total, payable.
            Assert.Equal(new[] { "100", "100", "102", "5", "97" }, All(x, "cac:LegalMonetaryTotal/*"));
        }

        [Fact]
        public void CreditNote_GroupsSubtotalsByTypeAndRate_InTheLastLinesCurrency()
        {
            var json = Json(@"{'IssueDate':'2024-03-05 14:30:00','Notes':[],'Lines':[
                {'Curr':'EUR','LineEx':'100','Price':'100','Quantity':1,'TaxTotal':'12','Taxes':[
                    {'taxCode':'9944','taxPercentage':'2','taxableAmount':'100','taxAmount':'2'},{'taxCode':'0015','taxPercentage':'10','taxableAmount':'100','taxAmount':'10'}]},
                {'Curr':'USD','LineEx':'50','Price':'50','Quantity':1,'TaxTotal':'4','Taxes':[
                    {'taxCode':'9944','taxPercentage':'2','taxableAmount':'50','taxAmount':'1'},{'taxCode':'9944','taxPercentage':'5','taxableAmount':'50','taxAmount':'2'}]}]}");
            // Code 9944 at 2 % is on both lines, so its subtotal is 100 + 50 = 150 taxable and 2 +
            // 1 = 3 tax. The 0015 subtotal comes only from the EUR line, yet it is stated in USD.
            var x = Xml(CreditNoteMaker.FromJson(json, ""));

            // One document subtotal per (type, rate), in order of first appearance; the document
            // tax amount is the sum of the lines' TaxTotal fields, not of the subtotals.
            Assert.Equal(new[] { "9944:2:150:3:USD", "9944:5:50:2:USD", "0015:10:100:10:USD" },
                x.XPathSelectElements("cac:TaxTotal/cac:TaxSubtotal", Ns).Select(s => string.Join(":", S(s, "cac:TaxCategory/cac:TaxScheme/cbc:TaxTypeCode"),
                    S(s, "cbc:Percent"), S(s, "cbc:TaxableAmount"), S(s, "cbc:TaxAmount"), S(s, "cbc:TaxAmount/@currencyID"))));
            // 12 + 4 from the lines' TaxTotal; the subtotal tax amounts add up to only 15.
            Assert.Equal("16", S(x, "cac:TaxTotal/cbc:TaxAmount"));
            // No line has an Allowance, so AllowanceTotalAmount is left out and four amounts
            // remain.
            Assert.Equal(new[] { "USD", "USD", "USD", "USD" }, x.XPathSelectElements("cac:LegalMonetaryTotal/*", Ns).Select(e => (string)e.Attribute("currencyID")));
            // Line IDs count from 1 in JSON order.
            Assert.Equal(new[] { "1", "2" }, All(x, "cac:CreditNoteLine/cbc:ID"));
        }

        [Fact]
        public void CreditNote_WithoutOptionalParts_LeavesThemOut()
        {
            // A blank EttnNumber counts as missing and a new GUID is made. No parties, no IsCopy
            // and no lines are given.
            var note = CreditNoteMaker.FromJson(Json("{'IssueDate':'2024-03-05 14:30:00','EttnNumber':' ','Notes':[],'Lines':[]}"), "");
            var x = Xml(note);

            Assert.True(Guid.TryParse(note.UUID.Value, out _));
            // The wrapping party element is kept; only its Party is null.
            Assert.Null(note.AccountingSupplierParty.Party);
            Assert.Null(note.AccountingCustomerParty.Party);
            // An empty Notes array yields null rather than an empty array, so no Note element is
            // written.
            Assert.Null(note.Note);
            Assert.Null(note.LegalMonetaryTotal.AllowanceTotalAmount);
            Assert.Equal("false", S(x, "cbc:CopyIndicator"));
            // With no line to take a currency from, amounts fall back to TRY.
            Assert.Equal("TRY", S(x, "cac:LegalMonetaryTotal/cbc:PayableAmount/@currencyID"));
        }

        /// <summary>
        /// Each case breaks one field of the base JSON. The base's empty IsCopy is accepted, but a
        /// word that is not a boolean is not. An IssueDate in a form other than the base's fails.
        /// </summary>
        [Theory]
        [InlineData("IssueDate", "'05.03.2024 14:30'", typeof(FormatException))]
        [InlineData("IsCopy", "'evet'", typeof(FormatException))]
        [InlineData("Notes", null, typeof(NullReferenceException))]
        [InlineData("Lines[0].TaxTotal", null, typeof(FormatException))]
        [InlineData("Lines[0].Taxes", null, typeof(NullReferenceException))]
        public void CreditNote_WithoutARequiredField_Throws(string path, string value, Type expected)
        {
            var json = Json(@"{'IssueDate':'2024-03-05 14:30:00','IsCopy':'','Notes':[],
                'Lines':[{'Curr':'TRY','LineEx':'1','Price':'1','Quantity':1,'TaxTotal':'0','Taxes':[]}]}", path, value);

            Assert.Throws(expected, () => CreditNoteMaker.FromJson(json, ""));
        }

        [Fact]
        public void Despatch_FromJson_CarriesTheGivenValues()
        {
            var x = Xml(DespatchMaker.FromJson(Json(DespatchJson), "<xsl:stylesheet/>"));

            Assert.Equal(XName.Get("DespatchAdvice", UblNs.DespatchAdvice), x.Name);
            // IRS + 2024 + 000000007, built as for the credit note. TEMELIRSALIYE is fixed, and
            // DespatchType gives the type code.
            Assert.Equal(new[] { "IRS2024000000007", "TEMELIRSALIYE", "3f2504e0-4f89-11d3-9a0c-0305e82c3301", "2024-03-05", "SEVK", "İrsaliye notu" },
                new[] { S(x, "cbc:ID"), S(x, "cbc:ProfileID"), S(x, "cbc:UUID"), S(x, "cbc:IssueDate"), S(x, "cbc:DespatchAdviceTypeCode"), S(x, "cbc:Note") });

            // "sender" supplies the despatch party, "receiver" the buyer and "receiverD" the delivery party.
            Assert.Equal(new[] { "VKN:1234567890:Satıcı AŞ", "VKN:2222222222:Alıcı Ltd", "TCKN:33333333333:Ayşe Kaya" },
                new[] { "cac:DespatchSupplierParty", "cac:BuyerCustomerParty", "cac:DeliveryCustomerParty" }.Select(p => p + "/cac:Party/").Select(p =>
                    S(x, p + "cac:PartyIdentification/cbc:ID/@schemeID") + ":" + S(x, p + "cac:PartyIdentification/cbc:ID") + ":" +
                    (S(x, p + "cac:PartyName/cbc:Name") + S(x, p + "cac:Person/cbc:FirstName") + " " + S(x, p + "cac:Person/cbc:FamilyName")).Trim()));
            Assert.Equal("a@alici.tr", S(x, "cac:BuyerCustomerParty/cac:Party/cac:Contact/cbc:ElectronicMail"));
            Assert.Equal("İzmir", S(x, "cac:DeliveryCustomerParty/cac:Party/cac:PostalAddress/cbc:CityName"));

            var stage = "cac:Shipment/cac:ShipmentStage/";
            // KargoNo gives the shipment ID. The vehicle plate is marked PLAKA and DorsePLK is
            // marked DORSEPLAKA. The despatch date comes from DeliveryDate, not IssueDate.
            Assert.Equal(new[] { "K1", "06ABC123", "PLAKA", "T1", "Gemi", "Mehmet", "Demir", "Şoför", "TR", "4444444444", "Kargo AŞ", "06D1", "DORSEPLAKA", "2024-03-06" },
                new[] { S(x, "cac:Shipment/cbc:ID"), S(x, stage + "cac:TransportMeans/cac:RoadTransport/cbc:LicensePlateID"),
                    S(x, stage + "cac:TransportMeans/cac:RoadTransport/cbc:LicensePlateID/@schemeID"), S(x, stage + "cac:TransportMeans/cac:RailTransport/cbc:TrainID"),
                    S(x, stage + "cac:TransportMeans/cac:MaritimeTransport/cbc:VesselName"), S(x, stage + "cac:DriverPerson/cbc:FirstName"),
                    S(x, stage + "cac:DriverPerson/cbc:FamilyName"), S(x, stage + "cac:DriverPerson/cbc:Title"), S(x, stage + "cac:DriverPerson/cbc:NationalityID"),
                    S(x, "cac:Shipment/cac:Delivery/cac:CarrierParty/cac:PartyIdentification/cbc:ID"), S(x, "cac:Shipment/cac:Delivery/cac:CarrierParty/cac:PartyName/cbc:Name"),
                    S(x, "cac:Shipment/cac:TransportHandlingUnit/cac:TransportEquipment/cbc:ID"),
                    S(x, "cac:Shipment/cac:TransportHandlingUnit/cac:TransportEquipment/cbc:ID/@schemeID"),
                    S(x, "cac:Shipment/cac:Delivery/cac:Despatch/cbc:ActualDespatchDate") });
            // 08:15 from DeliveryDate, not the 14:30 of IssueDate.
            Assert.StartsWith("08:15:00", S(x, "cac:Shipment/cac:Delivery/cac:Despatch/cbc:ActualDespatchTime"));

            // The order line reference repeats the line's position. The second line has no Desc or
            // sellerID and its Extras is not JSON, yet it is still written, with those fields
            // empty.
            Assert.Equal(new[] { "1:1:3:C62:Un:50 kg:U-1", "2:2:2:KGM:Tuz::" }, x.XPathSelectElements("cac:DespatchLine", Ns).Select(l => string.Join(":",
                S(l, "cbc:ID"), S(l, "cac:OrderLineReference/cbc:LineID"), S(l, "cbc:DeliveredQuantity"), S(l, "cbc:DeliveredQuantity/@unitCode"),
                S(l, "cac:Item/cbc:Name"), S(l, "cac:Item/cbc:Description"), S(l, "cac:Item/cac:SellersItemIdentification/cbc:ID"))));

            // The design comes first; then one reference per Extras key, from the last line whose
            // Extras parse. Only CType, EType, MType and Lifs lose their Turkish letters.
            Assert.Equal("XSLT", S(x, "cac:AdditionalDocumentReference[1]/cbc:DocumentType"));
            Assert.Equal(new[] { "CClass=A", "Ratio=", "SClass=", "YClass=", "CLRatio=", "SSize=", "WRatio=", "CType=Seker", "EType=Ogutulmus", "MType=Cig", "Lifs=Ince G" },
                x.XPathSelectElements("cac:AdditionalDocumentReference[position() > 1]", Ns).Select(r => S(r, "cbc:DocumentTypeCode") + "=" + S(r, "cbc:DocumentType")));
        }

        [Fact]
        public void Despatch_WithoutOptionalParts_FallsBack()
        {
            // An EttnNumber that is not a GUID is replaced by a new one. Shipment is present but
            // empty, and there is no DeliveryDate and no sender.
            var json = Json(@"{'IssueDate':'2024-03-05 14:30:00','EttnNumber':'not-a-guid','Notes':[],'Lines':[],'Shipment':{},
                'receiver':{'taxNumber':'2222222222','name':'Alıcı Ltd','email':' @ '}}");
            var despatch = DespatchMaker.FromJson(json, "");
            var x = Xml(despatch);

            // Without "receiverD" the delivery party is the receiver; a lone "@" is no email.
            Assert.Equal("2222222222", S(x, "cac:DeliveryCustomerParty/cac:Party/cac:PartyIdentification/cbc:ID"));
            Assert.Equal("", S(x, "cac:DeliveryCustomerParty/cac:Party/cac:Contact/cbc:ElectronicMail"));
            Assert.True(Guid.TryParse(despatch.UUID.Value, out var uuid) && uuid != Guid.Empty);
            Assert.Null(despatch.Note);
            Assert.Null(despatch.DespatchSupplierParty.Party);
            // Exactly one despatch date, taken from IssueDate when DeliveryDate is missing.
            Assert.Equal(new[] { "2024-03-05" }, All(x, "cac:Shipment/cac:Delivery/cac:Despatch/cbc:ActualDespatchDate"));
            Assert.StartsWith("14:30:00", S(x, "cac:Shipment/cac:Delivery/cac:Despatch/cbc:ActualDespatchTime"));
            // An empty Shipment gives no trailer unit, driver or carrier elements.
            Assert.Empty(All(x, "cac:Shipment/cac:TransportHandlingUnit"));
            Assert.Empty(All(x, "cac:Shipment/cac:ShipmentStage/cac:DriverPerson"));
            Assert.Empty(All(x, "cac:Shipment/cac:Delivery/cac:CarrierParty"));
            // Only the design reference remains, even though the design string is empty.
            Assert.Single(All(x, "cac:AdditionalDocumentReference"));
        }

        [Fact]
        public void Despatch_PrintedCustomerNumberAndProject_AddReferences()
        {
            // MATBUDAN with MatID and MatDate, YSKD and ProjectID each add a reference.
            var json = Json(@"{'IssueDate':'2024-03-05 14:30:00','DespatchType':'MATBUDAN','MatID':'A-17','MatDate':'2024-02-28 10:00:00',
                'YSKD':'M-42','ProjectID':'P-9','Notes':[],'Lines':[],'Shipment':{},'sender':{'taxNumber':'1234567890','name':'Satıcı AŞ'}}");
            var x = Xml(DespatchMaker.FromJson(json, ""));

            // YSKD becomes a second identification of the sender, after its VKN.
            Assert.Equal(new[] { "VKN:1234567890", "MUSTERINO:M-42" }, x.XPathSelectElements("cac:DespatchSupplierParty/cac:Party/cac:PartyIdentification/cbc:ID", Ns)
                .Select(e => (string)e.Attribute("schemeID") + ":" + e.Value));
            // In order: the printed document, dated by MatDate with an empty type code, then the
            // customer number and the project, both dated by IssueDate. These two use the fields
            // the other way round: M-42 is a type code, but P-9 is a type.
            Assert.Equal(new[] { "2024-02-28||MATBU", "2024-03-05|M-42|MUSTERINO", "2024-03-05|ProjectID|P-9" },
                x.XPathSelectElements("cac:AdditionalDocumentReference[position() > 1]", Ns).Select(r => string.Join("|",
                    S(r, "cbc:IssueDate"), S(r, "cbc:DocumentTypeCode"), S(r, "cbc:DocumentType"))));
            // The printed and customer-number references carry MatID and YSKD as their IDs.
            Assert.Equal(new[] { "A-17", "M-42" }, All(x, "cac:AdditionalDocumentReference[position() > 1 and position() < 4]/cbc:ID"));
        }

        /// <summary>
        /// A date without a time fails too. Removing Notes gives an ArgumentNullException here, but
        /// a NullReferenceException for the credit note. The base's empty YSKD passes without a
        /// sender.
        /// </summary>
        [Theory]
        [InlineData("IssueDate", "'2024-03-05'", typeof(FormatException))]
        [InlineData("DespatchType", "'MATBUDAN'", typeof(FormatException))]
        [InlineData("YSKD", "'M-42'", typeof(NullReferenceException))]
        [InlineData("Notes", null, typeof(ArgumentNullException))]
        [InlineData("Shipment", null, typeof(NullReferenceException))]
        public void Despatch_WithoutARequiredField_Throws(string path, string value, Type expected)
        {
            // "DespatchType" MATBUDAN needs MatDate, and "YSKD" needs a sender.
            var json = Json("{'IssueDate':'2024-03-05 14:30:00','DespatchType':'SEVK','YSKD':'','Notes':[],'Lines':[],'Shipment':{}}", path, value);

            Assert.Throws(expected, () => DespatchMaker.FromJson(json, ""));
        }
    }
}
