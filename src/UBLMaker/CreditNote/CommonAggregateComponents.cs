/*
 * Maps a credit note's nested aggregates to and from XML through XmlSerializer. Each class is an
 * element type in the cac namespace, and its properties become child elements: leaf values go in
 * the cbc namespace and nested aggregates in cac. The supplier and customer wrappers share one
 * PartyType. Tax totals nest subtotals, and each subtotal holds a category whose TaxSchemeType is
 * also used by party tax schemes. Null properties are left out of the output, and array properties
 * repeat their element once per entry with no wrapper element.
 */
using System.Xml.Serialization;

namespace UBLMaker.CreditNote
{
    // The cac aggregates of the credit-note model; members in the UBL 2.1 schema's order.

    [XmlType(Namespace = UblNs.Cac)]
    public class CreditNoteLineType
    {
        /// <summary>
        /// XmlSerializer writes these elements in the order the properties are declared, so moving
        /// a property moves its element in the output.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        /// <summary>
        /// Because XmlElement sits on an array, each entry is written as its own Note sibling. A
        /// null array writes no Note element at all.
        /// </summary>
        [XmlElement("Note", Namespace = UblNs.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CreditedQuantityType CreditedQuantity { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        /// <summary>
        /// TaxTotal and AllowanceCharge are aggregates and so carry the cac namespace, unlike the
        /// cbc leaves around them. Each array entry becomes one repeated element.
        /// </summary>
        [XmlElement("TaxTotal", Namespace = UblNs.Cac)] public TaxTotalType[] TaxTotal { get; set; }
        [XmlElement("AllowanceCharge", Namespace = UblNs.Cac)] public AllowanceChargeType[] AllowanceCharge { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ItemType Item { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public PriceType Price { get; set; }
    }

    /// <summary>
    /// Points at another document by ID, date and type. The optional Attachment embeds its content
    /// as a binary object.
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
        [XmlElement(Namespace = UblNs.Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    /// <summary>
    /// Holds only a PartyType, the same shape CustomerPartyType has, so one party class serves both
    /// roles.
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
        /// Writes one PartyIdentification element per array entry. For example, two entries produce
        /// two sibling elements, each with its own ID.
        /// </summary>
        [XmlElement("PartyIdentification", Namespace = UblNs.Cac)] public PartyIdentificationType[] PartyIdentification { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public PartyNameType PartyName { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public AddressType PostalAddress { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public PartyTaxSchemeType PartyTaxScheme { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public ContactType Contact { get; set; }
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
        /// <summary>
        /// NameType1 is reused for party, country, tax scheme and item names, so changing that type
        /// affects all four.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class AddressType
    {
        /// <summary>
        /// Every address part is optional. Only the properties that are set appear, and they keep
        /// this order, with Country last as a cac aggregate.
        /// </summary>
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
        /// <summary>
        /// TaxSchemeType is shared with TaxCategoryType, so editing it changes both party tax
        /// schemes and tax categories.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxSchemeType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxTypeCodeType TaxTypeCode { get; set; }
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
        [XmlElement(Namespace = UblNs.Cbc)] public MiddleNameType MiddleName { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxTotalType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TaxAmountType TaxAmount { get; set; }
        /// <summary>
        /// A total holds one TaxAmount followed by its subtotals. For example, a total with two
        /// subtotal entries writes TaxAmount and then two TaxSubtotal elements.
        /// </summary>
        [XmlElement("TaxSubtotal", Namespace = UblNs.Cac)] public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxSubtotalType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TaxableAmountType TaxableAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxAmountType TaxAmount { get; set; }
        /// <summary>
        /// CalculationSequenceNumeric and Percent fall between the amounts and TaxCategory;
        /// serialization keeps this position.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public CalculationSequenceNumericType CalculationSequenceNumeric { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PercentType Percent { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public TaxCategoryType TaxCategory { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxCategoryType
    {
        /// <summary>
        /// The exemption code and reason come before TaxScheme. Leaving them null drops them and
        /// keeps the category valid in shape.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxExemptionReasonType TaxExemptionReason { get; set; }
        [XmlElement(Namespace = UblNs.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class AllowanceChargeType
    {
        /// <summary>
        /// Only the charge indicator and amount are modelled for an allowance or charge; no other
        /// allowance fields can be set here.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public ChargeIndicatorType ChargeIndicator { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public AmountType2 Amount { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ItemType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public DescriptionType Description { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PriceType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public PriceAmountType PriceAmount { get; set; }
    }

    /// <summary>
    /// Holds the document-level totals. LineExtensionAmount uses the same type as the line-level
    /// field in CreditNoteLineType, so both serialize alike.
    /// </summary>
    [XmlType(Namespace = UblNs.Cac)]
    public class MonetaryTotalType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PayableAmountType PayableAmount { get; set; }
    }
}
