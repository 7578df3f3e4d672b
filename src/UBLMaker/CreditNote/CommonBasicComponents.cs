/*
 * Declares one empty class per cbc element of the credit-note model. Each class takes its value
 * and attributes from the shared value kind it derives from, and adds only its XML type name in
 * the cbc namespace. The element written is named by the property that holds the value, not by
 * these classes. The C# namespace keeps these classes apart from the same-named classes of the
 * invoice and despatch-advice models.
 */
using System.Xml.Serialization;

namespace UBLMaker.CreditNote
{
    // The cbc values of the credit-note model, one line each on the value kinds of UblValues.cs.

    [XmlType(Namespace = UblNs.Cbc)] public class UBLVersionIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class CustomizationIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class ProfileIDType : UblIdentifier { }
    /// <summary>
    /// Keeping a distinct class per element gives each element the type name UBL spells for it,
    /// while all six share one identifier shape.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class IDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class UUIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class WebsiteURIType : UblIdentifier { }

    /// <summary>
    /// CopyIndicator and ChargeIndicator share UblIndicator, so both hold the same true/false kind
    /// of value.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class CopyIndicatorType : UblIndicator { }
    [XmlType(Namespace = UblNs.Cbc)] public class ChargeIndicatorType : UblIndicator { }

    /// <summary>
    /// IssueDate and IssueTime are separate value kinds, so a document's date and time are written
    /// as two sibling elements.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class IssueDateType : UblDate { }
    [XmlType(Namespace = UblNs.Cbc)] public class IssueTimeType : UblTime { }

    /// <summary>
    /// CreditNoteTypeCode codes the credit note itself, while DocumentTypeCode codes a document
    /// that it references.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class CreditNoteTypeCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentTypeCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxTypeCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxExemptionReasonCodeType : UblCode { }

    [XmlType(Namespace = UblNs.Cbc)] public class NoteType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DescriptionType : UblText { }
    /// <summary>
    /// The C# name carries a 1 suffix, but XmlType writes NameType as the XML type name. Elements
    /// typed with it still take their element name from the property, such as Name.
    /// </summary>
    [XmlType("NameType", Namespace = UblNs.Cbc)] public class NameType1 : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentTypeType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxExemptionReasonType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TelephoneType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TelefaxType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class ElectronicMailType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class FirstNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class FamilyNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class MiddleNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class RoomType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class StreetNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class BuildingNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class BuildingNumberType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class CitySubdivisionNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class CityNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class PostalZoneType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DistrictType : UblText { }

    /// <summary>
    /// All nine amount classes share UblAmount, so totals, prices and tax figures have one
    /// identical amount shape.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class LineExtensionAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxExclusiveAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxInclusiveAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class AllowanceTotalAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class PayableAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class PriceAmountType : UblAmount { }
    /// <summary>
    /// Likewise, AmountType2 goes into the schema under the XML type name AmountType.
    /// </summary>
    [XmlType("AmountType", Namespace = UblNs.Cbc)] public class AmountType2 : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxableAmountType : UblAmount { }

    [XmlType(Namespace = UblNs.Cbc)] public class CreditedQuantityType : UblQuantity { }

    /// <summary>
    /// A calculation sequence and a percentage rate share UblNumeric, so both are plain numbers
    /// with no currency.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class CalculationSequenceNumericType : UblNumeric { }
    [XmlType(Namespace = UblNs.Cbc)] public class PercentType : UblNumeric { }

    /// <summary>
    /// ReceiptDesign.DocumentReferenceNote fills this type with the UTF-8 design bytes and sets its
    /// mime, encoding, character set and file name attributes.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class EmbeddedDocumentBinaryObjectType : UblBinaryObject { }
}
