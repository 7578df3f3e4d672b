/*
 * Declares one empty cbc class per basic element of the despatch-advice model; each derives from a
 * shared value kind and adds only its XML type name. Compared with the credit-note set, it adds
 * line, person and vehicle identifiers, despatch dates and times, a title, a vessel name and
 * DeliveredQuantity. It has no amounts, tax codes, numerics or charge indicator.
 */
using System.Xml.Serialization;

namespace UBLMaker.DespatchAdvice21
{
    // The cbc values of the despatch-advice model, one line each on the value kinds of UblValues.cs.

    [XmlType(Namespace = UblNs.Cbc)] public class UBLVersionIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class CustomizationIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class ProfileIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class IDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class UUIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class WebsiteURIType : UblIdentifier { }
    /// <summary>
    /// LineIDType points at an order line from OrderLineReference, while IDType numbers the
    /// despatch line itself.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class LineIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class NationalityIDType : UblIdentifier { }
    /// <summary>
    /// The vehicle identifiers back RoadTransport, RailTransport and MaritimeTransport in the
    /// aggregates; VesselNameType below pairs with VesselID.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class LicensePlateIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class TrainIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class RailCarIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class VesselIDType : UblIdentifier { }

    [XmlType(Namespace = UblNs.Cbc)] public class CopyIndicatorType : UblIndicator { }

    [XmlType(Namespace = UblNs.Cbc)] public class IssueDateType : UblDate { }
    /// <summary>
    /// ActualDespatchDate shares UblDate with IssueDate, and ActualDespatchTime shares UblTime with
    /// IssueTime, so each pair uses one value form.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class ActualDespatchDateType : UblDate { }
    [XmlType(Namespace = UblNs.Cbc)] public class IssueTimeType : UblTime { }
    [XmlType(Namespace = UblNs.Cbc)] public class ActualDespatchTimeType : UblTime { }

    /// <summary>
    /// DespatchAdviceTypeCode codes the despatch advice itself; DocumentTypeCode codes a referenced
    /// document.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class DespatchAdviceTypeCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentTypeCodeType : UblCode { }

    [XmlType(Namespace = UblNs.Cbc)] public class NoteType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DescriptionType : UblText { }
    /// <summary>
    /// NameType1 goes into the schema under the XML type name NameType, while the properties that
    /// use it still name their elements, such as Name.
    /// </summary>
    [XmlType("NameType", Namespace = UblNs.Cbc)] public class NameType1 : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentTypeType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TelephoneType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TelefaxType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class ElectronicMailType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class FirstNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class FamilyNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class MiddleNameType : UblText { }
    /// <summary>
    /// TitleType appears only in this set and backs PersonType.Title.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class TitleType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class RoomType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class StreetNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class BuildingNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class BuildingNumberType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class CitySubdivisionNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class CityNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class PostalZoneType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DistrictType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class VesselNameType : UblText { }

    /// <summary>
    /// DeliveredQuantity is the only quantity kind in this set and is used by DespatchLineType.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class DeliveredQuantityType : UblQuantity { }

    /// <summary>
    /// This binary object type backs the embedded design that ReceiptDesign.DocumentReferenceWay
    /// attaches.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class EmbeddedDocumentBinaryObjectType : UblBinaryObject { }
}
