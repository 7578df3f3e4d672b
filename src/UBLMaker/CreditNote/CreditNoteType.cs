/*
 * Defines the root object that XmlSerializer writes as a CreditNote element in the credit-note
 * namespace. Header values go into cbc and aggregates into cac. Any property left null is not
 * written, so a caller fills only the elements it needs.
 */
using System.Xml.Serialization;

namespace UBLMaker.CreditNote
{
    /// <summary>
    /// The UBL 2.1 CreditNote document: only the members CreditNoteMaker fills, in the schema's order.
    /// </summary>
    [XmlType(Namespace = UblNs.CreditNote)]
    [XmlRoot("CreditNote", Namespace = UblNs.CreditNote, IsNullable = false)]
    public class CreditNoteType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CustomizationIDType CustomizationID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public ProfileIDType ProfileID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueTimeType IssueTime { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CreditNoteTypeCodeType CreditNoteTypeCode { get; set; }
        /// <summary>
        /// An XmlElement on an array, with no XmlArray, writes the items as repeated sibling Note
        /// elements with no wrapper; a null or empty array writes none.
        /// </summary>
        [XmlElement("Note", Namespace = UblNs.Cbc)] public NoteType[] Note { get; set; }
        /// <summary>
        /// ReceiptDesign.DocumentReferenceNote builds a reference for this list, carrying the
        /// embedded design as an attachment.
        /// </summary>
        [XmlElement("AdditionalDocumentReference", Namespace = UblNs.Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
        /// <summary>
        /// TaxTotal can repeat, one element per total.
        /// </summary>
        [XmlElement("TaxTotal", Namespace = UblNs.Cac)] public TaxTotalType[] TaxTotal { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
        /// <summary>
        /// Lines come last, after the monetary total, as repeated CreditNoteLine elements.
        /// </summary>
        [XmlElement("CreditNoteLine", Namespace = UblNs.Cac)] public CreditNoteLineType[] CreditNoteLine { get; set; }
    }
}
