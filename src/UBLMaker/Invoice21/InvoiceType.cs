/*
 * Models the UBL 2.1 Invoice root for XmlSerializer and reads one from XML text. Property order
 * fixes the element order on write, Xmlns gives a written document its default, cac and cbc
 * prefixes, and DeserializeF turns received text into this object through one shared serializer.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace UBLMaker.Invoice21
{
    /// <summary>
    /// The UBL 2.1 Invoice document (root element Invoice), with the members the makers fill and
    /// the program reads, in the schema's order.
    /// </summary>
    [XmlType(Namespace = UblNs.Invoice)]
    [XmlRoot("Invoice", Namespace = UblNs.Invoice, IsNullable = false)]
    public class InvoiceType
    {
        /// <summary>
        /// Built once for the class, since constructing an XmlSerializer builds the type's whole
        /// reading and writing code; each DeserializeF call reuses it.
        /// </summary>
        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(InvoiceType));

        /// <summary>
        /// The prefixes written on serialization: cac and cbc beside the Invoice default namespace.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Xmlns { get; set; } = new XmlSerializerNamespaces(new[]
        {
            new XmlQualifiedName("", UblNs.Invoice),
            new XmlQualifiedName("cac", UblNs.Cac),
            new XmlQualifiedName("cbc", UblNs.Cbc)
        });

        /// <summary>
        /// XmlSerializer writes elements in declaration order, so these members must stay in the
        /// schema's sequence or written invoices will not match it.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CustomizationIDType CustomizationID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public ProfileIDType ProfileID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueTimeType IssueTime { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public InvoiceTypeCodeType InvoiceTypeCode { get; set; }
        /// <summary>
        /// A named XmlElement on an array writes repeated sibling Note elements with no wrapper; a
        /// null array writes none, and reading XML with no Note leaves it null.
        /// </summary>
        [XmlElement("Note", Namespace = UblNs.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public LineCountNumericType LineCountNumeric { get; set; }
        [XmlElement("BillingReference", Namespace = UblNs.Cac)] public BillingReferenceType[] BillingReference { get; set; }
        /// <summary>
        /// Despatch and additional references share DocumentReferenceType and are told apart only
        /// by their element names.
        /// </summary>
        [XmlElement("DespatchDocumentReference", Namespace = UblNs.Cac)] public DocumentReferenceType[] DespatchDocumentReference { get; set; }
        [XmlElement("AdditionalDocumentReference", Namespace = UblNs.Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
        [XmlElement("PaymentMeans", Namespace = UblNs.Cac)] public PaymentMeansType[] PaymentMeans { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public PaymentTermsType PaymentTerms { get; set; }
        [XmlElement("AllowanceCharge", Namespace = UblNs.Cac)] public AllowanceChargeType[] AllowanceCharge { get; set; }
        /// <summary>
        /// The three exchange rates share ExchangeRateType in the same way; any left null is not
        /// written.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public ExchangeRateType PricingExchangeRate { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ExchangeRateType PaymentExchangeRate { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ExchangeRateType PaymentAlternativeExchangeRate { get; set; }
        [XmlElement("TaxTotal", Namespace = UblNs.Cac)] public TaxTotalType[] TaxTotal { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
        /// <summary>
        /// Each InvoiceLine element becomes one array item, kept in document order.
        /// </summary>
        [XmlElement("InvoiceLine", Namespace = UblNs.Cac)] public InvoiceLineType[] InvoiceLine { get; set; }

        /// <summary>
        /// Reads an invoice as the integrators send it: UBL-TR XML text, with or without an XML
        /// declaration; anything before the first '&lt;' (a byte-order mark) is dropped.
        /// </summary>
        public static InvoiceType DeserializeF(string xml)
        {
            // The cut happens only when a '<' appears past the start. At index 0 the text is kept
            // as is, and with no '<' at all (-1) it passes through and Deserialize throws. With a
            // byte-order mark before <?xml, the index is 1, so the text is cut from 1. A null xml
            // throws here.
            if (xml.IndexOf('<') > 0) xml = xml.Substring(xml.IndexOf('<'));
            using (var reader = new StringReader(xml))
            {
                // The root must be Invoice in the Invoice-2 namespace; any other root, such as a
                // CreditNote, makes Deserialize throw InvalidOperationException.
                return (InvoiceType)Serializer.Deserialize(reader);
            }
        }
    }
}
