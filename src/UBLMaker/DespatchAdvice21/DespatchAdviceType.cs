/*
 * Defines the root that XmlSerializer writes as a DespatchAdvice element. Header values go into
 * cbc, and parties, shipment and lines go into cac, in declaration order. Any null property is
 * omitted, so only the elements a caller sets appear.
 */
using System.Xml.Serialization;

namespace UBLMaker.DespatchAdvice21
{
    /// <summary>
    /// The UBL 2.1 DespatchAdvice document: only the members DespatchMaker fills, in the schema's order.
    /// </summary>
    [XmlType(Namespace = UblNs.DespatchAdvice)]
    [XmlRoot("DespatchAdvice", Namespace = UblNs.DespatchAdvice, IsNullable = false)]
    public class DespatchAdviceType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public UBLVersionIDType UBLVersionID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CustomizationIDType CustomizationID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public ProfileIDType ProfileID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CopyIndicatorType CopyIndicator { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public UUIDType UUID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueTimeType IssueTime { get; set; }
        /// <summary>
        /// DespatchAdviceTypeCode takes the type-code slot that CreditNoteTypeCode fills in the
        /// credit-note root.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public DespatchAdviceTypeCodeType DespatchAdviceTypeCode { get; set; }
        [XmlElement("Note", Namespace = UblNs.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement("AdditionalDocumentReference", Namespace = UblNs.Cac)] public DocumentReferenceType[] AdditionalDocumentReference { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public SupplierPartyType DespatchSupplierParty { get; set; }
        /// <summary>
        /// DeliveryCustomerParty and BuyerCustomerParty share CustomerPartyType, so both are
        /// written with the same Party shape under different element names.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public CustomerPartyType DeliveryCustomerParty { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public CustomerPartyType BuyerCustomerParty { get; set; }
        /// <summary>
        /// Shipment is one element that holds the stages, the delivery and the handling units.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public ShipmentType Shipment { get; set; }
        /// <summary>
        /// Despatch lines repeat as DespatchLine elements after the shipment, and a null array
        /// writes no lines.
        /// </summary>
        [XmlElement("DespatchLine", Namespace = UblNs.Cac)] public DespatchLineType[] DespatchLine { get; set; }
    }
}
