/*
 * Declares the nested aggregates of the despatch-advice model: lines with their order reference
 * and item; parties with identifiers, address, tax scheme, contact and person; and the shipment
 * with its stages, transport means, delivery and handling units. Explicit XmlElement namespaces
 * put each class's value members in cbc and its nested aggregates in cac. The root
 * DespatchAdviceType reaches every class here through its properties, so XmlSerializer finds them
 * without extra registration. Null members are left out, and arrays repeat their element without a
 * wrapper.
 */
using System.Xml.Serialization;

namespace UBLMaker.DespatchAdvice21
{
    // The cac aggregates of the despatch-advice model; members in the UBL 2.1 schema's order.

    [XmlType(Namespace = UblNs.Cac)]
    public class DespatchLineType
    {
        /// <summary>
        /// ID numbers the despatch line, and DeliveredQuantity holds the shipped quantity as a
        /// UblQuantity value.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DeliveredQuantityType DeliveredQuantity { get; set; }
        /// <summary>
        /// OrderLineReference ties this line to an order line through LineID alone.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public OrderLineReferenceType OrderLineReference { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ItemType Item { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class OrderLineReferenceType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public LineIDType LineID { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ItemType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public DescriptionType Description { get; set; }
        /// <summary>
        /// Name is typed NameType1 but written as a Name element, because the property name, not
        /// the type, names the element.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ItemIdentificationType SellersItemIdentification { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ItemIdentificationType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
    }

    /// <summary>
    /// ReceiptDesign.DocumentReferenceWay fills this shape with ID, IssueDate, DocumentType and
    /// Attachment. It leaves DocumentTypeCode null, so no DocumentTypeCode element appears in that
    /// reference.
    /// </summary>
    [XmlType(Namespace = UblNs.Cac)]
    public class DocumentReferenceType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DocumentTypeCodeType DocumentTypeCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DocumentTypeType DocumentType { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public AttachmentType Attachment { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class AttachmentType
    {
        /// <summary>
        /// The attachment wraps only the embedded binary object; when ReceiptDesign builds it, the
        /// bytes are the design text encoded as UTF-8.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    /// <summary>
    /// The supplier and customer wrappers each hold one Party. The root uses CustomerPartyType for
    /// both the delivery customer and the buyer.
    /// </summary>
    [XmlType(Namespace = UblNs.Cac)]
    public class SupplierPartyType
    {
        [XmlElement(Namespace = UblNs.Cac)] public PartyType Party { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class CustomerPartyType
    {
        [XmlElement(Namespace = UblNs.Cac)] public PartyType Party { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PartyType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public WebsiteURIType WebsiteURI { get; set; }
        /// <summary>
        /// PartyIdentification repeats once per identifier, and each holds a single cbc ID.
        /// </summary>
        [XmlElement("PartyIdentification", Namespace = UblNs.Cac)] public PartyIdentificationType[] PartyIdentification { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public PartyNameType PartyName { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public AddressType PostalAddress { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public PartyTaxSchemeType PartyTaxScheme { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ContactType Contact { get; set; }
        /// <summary>
        /// Person adds Title and NationalityID over the invoice model's person. ShipmentStage
        /// reuses the same class for drivers.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public PersonType Person { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PartyIdentificationType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PartyNameType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class AddressType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public RoomType Room { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public StreetNameType StreetName { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public BuildingNameType BuildingName { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public BuildingNumberType BuildingNumber { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CitySubdivisionNameType CitySubdivisionName { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CityNameType CityName { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PostalZoneType PostalZone { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DistrictType District { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public CountryType Country { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class CountryType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PartyTaxSchemeType
    {
        [XmlElement(Namespace = UblNs.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    /// <summary>
    /// The tax scheme holds only a Name here; unlike the invoice model's TaxSchemeType, it has no
    /// TaxTypeCode.
    /// </summary>
    [XmlType(Namespace = UblNs.Cac)]
    public class TaxSchemeType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ContactType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TelephoneType Telephone { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TelefaxType Telefax { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public ElectronicMailType ElectronicMail { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PersonType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public FirstNameType FirstName { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public FamilyNameType FamilyName { get; set; }
        /// <summary>
        /// Title sits between FamilyName and MiddleName, so the element order written is FirstName,
        /// FamilyName, Title, MiddleName, NationalityID.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public TitleType Title { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public MiddleNameType MiddleName { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public NationalityIDType NationalityID { get; set; }
    }

    /// <summary>
    /// Shipment groups the transport data: an ID, any number of stages, one delivery and any number
    /// of handling units, written in that order.
    /// </summary>
    [XmlType(Namespace = UblNs.Cac)]
    public class ShipmentType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement("ShipmentStage", Namespace = UblNs.Cac)] public ShipmentStageType[] ShipmentStage { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public DeliveryType Delivery { get; set; }
        [XmlElement("TransportHandlingUnit", Namespace = UblNs.Cac)] public TransportHandlingUnitType[] TransportHandlingUnit { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ShipmentStageType
    {
        [XmlElement(Namespace = UblNs.Cac)] public TransportMeansType TransportMeans { get; set; }
        /// <summary>
        /// DriverPerson reuses PersonType, so each driver is written with whichever name, title and
        /// nationality parts are set.
        /// </summary>
        [XmlElement("DriverPerson", Namespace = UblNs.Cac)] public PersonType[] DriverPerson { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TransportMeansType
    {
        /// <summary>
        /// Each transport mode is its own optional member. Setting more than one writes all of
        /// them, in road, rail, maritime order.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public RoadTransportType RoadTransport { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public RailTransportType RailTransport { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public MaritimeTransportType MaritimeTransport { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class RoadTransportType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public LicensePlateIDType LicensePlateID { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class RailTransportType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TrainIDType TrainID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public RailCarIDType RailCarID { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class MaritimeTransportType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public VesselIDType VesselID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public VesselNameType VesselName { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class DeliveryType
    {
        /// <summary>
        /// CarrierParty reuses the full PartyType, so a carrier can have identifiers, an address, a
        /// contact and a person like any other party.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public PartyType CarrierParty { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public DespatchType Despatch { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class DespatchType
    {
        /// <summary>
        /// The actual despatch date and time are separate elements, and each is left out when null.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public ActualDespatchDateType ActualDespatchDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public ActualDespatchTimeType ActualDespatchTime { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TransportHandlingUnitType
    {
        /// <summary>
        /// A handling unit lists any number of transport equipment entries, each identified only by
        /// an ID.
        /// </summary>
        [XmlElement("TransportEquipment", Namespace = UblNs.Cac)] public TransportEquipmentType[] TransportEquipment { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TransportEquipmentType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
    }
}
