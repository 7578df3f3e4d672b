/*
 * Declares the cbc leaf types of the invoice model, each an empty class whose XML shape comes from
 * its value kind in UblValues.cs: the element text is the base's Value and any attributes are the
 * base's members. XmlType puts each class's type name in the cbc namespace, while the namespace an
 * element is written in comes from the XmlElement attribute of the member holding it, as in
 * InvoiceType. Because the classes add nothing, two of the same kind differ only in name, and
 * changing a class's base changes how its text is parsed and written.
 */
using System.Xml.Serialization;

namespace UBLMaker.Invoice21
{
    // The basic components (cbc) the invoice model uses, one line each on the value kinds of
    // UblValues.cs.

    // identifiers
    [XmlType(Namespace = UblNs.Cbc)] public class IDType : UblIdentifier { }
    /// <summary>
    /// UUID carries the same optional schemeID attribute as ID; when schemeID is null,
    /// XmlSerializer leaves the attribute out.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class UUIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class UBLVersionIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class CustomizationIDType : UblIdentifier { }
    [XmlType(Namespace = UblNs.Cbc)] public class ProfileIDType : UblIdentifier { }
    /// <summary>
    /// A website address is kept as an identifier, so it is written with an optional schemeID
    /// attribute and its text is not checked as a URI.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class WebsiteURIType : UblIdentifier { }

    // codes
    [XmlType(Namespace = UblNs.Cbc)] public class InvoiceTypeCodeType : UblCode { }
    /// <summary>
    /// Codes carry no attributes and only their text is written; an extra attribute on incoming XML
    /// is skipped when read.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentCurrencyCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentTypeCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class CurrencyCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class SourceCurrencyCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class TargetCurrencyCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class PaymentMeansCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxTypeCodeType : UblCode { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxExemptionReasonCodeType : UblCode { }

    // texts
    [XmlType(Namespace = UblNs.Cbc)] public class NoteType : UblText { }
    /// <summary>
    /// Texts have no attributes either; a non-null text object with a null Value is written as an
    /// empty element rather than left out.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class NameType1 : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DescriptionType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DocumentTypeType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxExemptionReasonType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class RoomType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class StreetNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class BuildingNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class BuildingNumberType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class CitySubdivisionNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class CityNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class PostalZoneType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class DistrictType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TelephoneType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class TelefaxType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class ElectronicMailType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class FirstNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class FamilyNameType : UblText { }
    [XmlType(Namespace = UblNs.Cbc)] public class MiddleNameType : UblText { }

    // amounts
    [XmlType(Namespace = UblNs.Cbc)] public class AmountType2 : UblAmount { }
    /// <summary>
    /// Amounts hold a decimal written in the invariant culture, so 1250.5 is written as 1250.5 on
    /// any locale, with the currency in currencyID; an amount object whose Value was never set
    /// writes 0.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class BaseAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxableAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class PriceAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class PenaltyAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class LineExtensionAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxExclusiveAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class TaxInclusiveAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class AllowanceTotalAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class ChargeTotalAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class PayableRoundingAmountType : UblAmount { }
    [XmlType(Namespace = UblNs.Cbc)] public class PayableAmountType : UblAmount { }

    // quantities and measures
    [XmlType(Namespace = UblNs.Cbc)] public class InvoicedQuantityType : UblQuantity { }
    /// <summary>
    /// A duration is held as a quantity, so its unit goes in unitCode beside a decimal value, the
    /// same shape as InvoicedQuantity.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class DurationMeasureType : UblQuantity { }

    // numerics, rates and percents
    [XmlType(Namespace = UblNs.Cbc)] public class LineCountNumericType : UblNumeric { }
    [XmlType(Namespace = UblNs.Cbc)] public class CalculationSequenceNumericType : UblNumeric { }
    [XmlType(Namespace = UblNs.Cbc)] public class MultiplierFactorNumericType : UblNumeric { }
    /// <summary>
    /// Rates and percents are bare decimals with no unit attribute, written with no scaling, so
    /// whether 18 or 0.18 is meant rests with whoever sets it.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class CalculationRateType : UblNumeric { }
    [XmlType(Namespace = UblNs.Cbc)] public class PercentType1 : UblNumeric { }
    [XmlType(Namespace = UblNs.Cbc)] public class PenaltySurchargePercentType : UblNumeric { }

    // dates and times
    [XmlType(Namespace = UblNs.Cbc)] public class IssueDateType : UblDate { }
    /// <summary>
    /// Dates use the xs:date form, so only the day part is written as yyyy-MM-dd and any time of
    /// day in the DateTime is dropped.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class PaymentDueDateType : UblDate { }
    [XmlType(Namespace = UblNs.Cbc)] public class StartDateType : UblDate { }
    [XmlType(Namespace = UblNs.Cbc)] public class EndDateType : UblDate { }
    /// <summary>
    /// Time uses the xs:time form, so only the time-of-day part of the DateTime is written and read
    /// back.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class IssueTimeType : UblTime { }

    // indicators
    [XmlType(Namespace = UblNs.Cbc)] public class CopyIndicatorType : UblIndicator { }
    /// <summary>
    /// Indicators are bools written as true or false; an unset Value writes false, so leaving an
    /// indicator out takes a null member.
    /// </summary>
    [XmlType(Namespace = UblNs.Cbc)] public class ChargeIndicatorType : UblIndicator { }

    // binary objects
    [XmlType(Namespace = UblNs.Cbc)] public class EmbeddedDocumentBinaryObjectType : UblBinaryObject { }
}
