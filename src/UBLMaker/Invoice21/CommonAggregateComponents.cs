/*
 * Declares the nested aggregates of the invoice model, which the helper classes in
 * UBLMaker.Invoice build and XmlSerializer writes. Allowance.Allow yields AllowanceChargeType,
 * Tax.TaxTotal and TaxSub.TaxSubTotal yield TaxTotalType and TaxSubtotalType, and
 * DocumentReference and ReceiptDesign yield DocumentReferenceType. Those helpers pass null for
 * blank or unset inputs, and XmlSerializer leaves null members out. Members without an XmlElement
 * namespace take the containing type's cac namespace, while cbc values state theirs.
 */
using System.Xml.Serialization;

namespace UBLMaker.Invoice21
{
    // The aggregate components (cac) the invoice model uses. Members follow the element order of
    // the UBL 2.1 schema; elements the model does not know are skipped when reading.

    [XmlType(Namespace = UblNs.Cac)]
    public class DocumentReferenceType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public IssueDateType IssueDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DocumentTypeCodeType DocumentTypeCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DocumentTypeType DocumentType { get; set; }
        /// <summary>
        /// Attachment carries no XmlElement namespace, so XmlSerializer writes it in
        /// DocumentReferenceType's own namespace, cac, as UBL places the Attachment aggregate.
        /// </summary>
        public AttachmentType Attachment { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class AttachmentType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public EmbeddedDocumentBinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class BillingReferenceType
    {
        /// <summary>
        /// BillingReference wraps one invoice reference built on DocumentReferenceType, so the
        /// referenced invoice's ID and IssueDate are written under InvoiceDocumentReference.
        /// </summary>
        public DocumentReferenceType InvoiceDocumentReference { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class SupplierPartyType
    {
        public PartyType Party { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class CustomerPartyType
    {
        public PartyType Party { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PartyType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public WebsiteURIType WebsiteURI { get; set; }
        /// <summary>
        /// The XmlElement names the repeated item and leaves the namespace to the cac default; one
        /// PartyIdentification element is written per array entry.
        /// </summary>
        [XmlElement("PartyIdentification")] public PartyIdentificationType[] PartyIdentification { get; set; }
        public PartyNameType PartyName { get; set; }
        public AddressType PostalAddress { get; set; }
        public PartyTaxSchemeType PartyTaxScheme { get; set; }
        public ContactType Contact { get; set; }
        public PersonType Person { get; set; }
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
        public CountryType Country { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class CountryType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PartyTaxSchemeType
    {
        public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxSchemeType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
        /// <summary>
        /// TaxSub creates TaxTypeCode whenever a scheme is given, even with a blank TypeCode. It
        /// drops Name when the name is blank.
        /// </summary>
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
    public class PaymentMeansType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public PaymentMeansCodeType PaymentMeansCode { get; set; }
        /// <summary>
        /// PayeeFinancialAccount nests the account ID, its currency, and a branch whose institution
        /// carries only a name.
        /// </summary>
        public FinancialAccountType PayeeFinancialAccount { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class FinancialAccountType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CurrencyCodeType CurrencyCode { get; set; }
        public BranchType FinancialInstitutionBranch { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class BranchType
    {
        public FinancialInstitutionType FinancialInstitution { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class FinancialInstitutionType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PaymentTermsType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public NoteType Note { get; set; }
        /// <summary>
        /// PaymentTerms holds a single Note, unlike the line and document note arrays, along with a
        /// penalty percent, amount, penalty amount and due date; each is omitted when null.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public PenaltySurchargePercentType PenaltySurchargePercent { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public AmountType2 Amount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PenaltyAmountType PenaltyAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PaymentDueDateType PaymentDueDate { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class AllowanceChargeType
    {
        /// <summary>
        /// Allowance.Allow fills this class. For example, new Allowance(100) with Amount 10 and
        /// Multiplier 0.1 writes ChargeIndicator false, MultiplierFactorNumeric 0.1, Amount 10 and
        /// BaseAmount 100, both amounts in TRY. With no multiplier, MultiplierFactorNumeric is left
        /// out.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public ChargeIndicatorType ChargeIndicator { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public MultiplierFactorNumericType MultiplierFactorNumeric { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public AmountType2 Amount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public BaseAmountType BaseAmount { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ExchangeRateType
    {
        /// <summary>
        /// The exchange rate names the source and target currency codes and the rate between them.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public SourceCurrencyCodeType SourceCurrencyCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TargetCurrencyCodeType TargetCurrencyCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public CalculationRateType CalculationRate { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxTotalType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TaxAmountType TaxAmount { get; set; }
        /// <summary>
        /// Tax.TaxTotal fills TaxSubtotal by projecting each entry of SubTax through TaxSubTotal,
        /// in list order. A Tax with TaxAmount 18 and two TaxSub entries writes one TaxAmount and
        /// then two TaxSubtotal elements.
        /// </summary>
        [XmlElement("TaxSubtotal")] public TaxSubtotalType[] TaxSubtotal { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxSubtotalType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TaxableAmountType TaxableAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxAmountType TaxAmount { get; set; }
        /// <summary>
        /// TaxSub leaves CalculationSequenceNumeric null, so it is not written, when CalcSeq has no
        /// value; Percent is always written. For example, Matrah 100, TaxAmount 18 and Perc 18 give
        /// TaxableAmount 100 TRY, TaxAmount 18 TRY and Percent 18.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public CalculationSequenceNumericType CalculationSequenceNumeric { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PercentType1 Percent { get; set; }
        /// <summary>
        /// TaxSub always creates TaxCategory, so an empty TaxCategory element is written when the
        /// exemption fields are blank and no scheme is set.
        /// </summary>
        public TaxCategoryType TaxCategory { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class TaxCategoryType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public TaxExemptionReasonCodeType TaxExemptionReasonCode { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxExemptionReasonType TaxExemptionReason { get; set; }
        public TaxSchemeType TaxScheme { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class MonetaryTotalType
    {
        /// <summary>
        /// The totals run from the line sum through the tax-exclusive and tax-inclusive amounts,
        /// allowances, charges and rounding, to the payable amount, in that order; each is omitted
        /// when null.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxExclusiveAmountType TaxExclusiveAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public TaxInclusiveAmountType TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public AllowanceTotalAmountType AllowanceTotalAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public ChargeTotalAmountType ChargeTotalAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PayableRoundingAmountType PayableRoundingAmount { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public PayableAmountType PayableAmount { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class InvoiceLineType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
        /// <summary>
        /// A line may carry several notes, written as repeated Note elements before the quantity.
        /// </summary>
        [XmlElement("Note", Namespace = UblNs.Cbc)] public NoteType[] Note { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public InvoicedQuantityType InvoicedQuantity { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public LineExtensionAmountType LineExtensionAmount { get; set; }
        /// <summary>
        /// AllowanceCharge takes the array that Allowance.Allow returns, which always holds exactly
        /// one discount.
        /// </summary>
        [XmlElement("AllowanceCharge")] public AllowanceChargeType[] AllowanceCharge { get; set; }
        /// <summary>
        /// Each line holds a single TaxTotal, which Tax.TaxTotal supplies; its subtotals follow the
        /// SubTax order.
        /// </summary>
        public TaxTotalType TaxTotal { get; set; }
        public ItemType Item { get; set; }
        public PriceType Price { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ItemType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public DescriptionType Description { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public NameType1 Name { get; set; }
        /// <summary>
        /// SellersItemIdentification nests one ID for the seller's own item code.
        /// </summary>
        public ItemIdentificationType SellersItemIdentification { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class ItemIdentificationType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public IDType ID { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PriceType
    {
        /// <summary>
        /// Price holds only the unit price amount.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public PriceAmountType PriceAmount { get; set; }
    }

    [XmlType(Namespace = UblNs.Cac)]
    public class PeriodType
    {
        [XmlElement(Namespace = UblNs.Cbc)] public StartDateType StartDate { get; set; }
        /// <summary>
        /// A period gives start and end dates, a duration and a description, and each is left out
        /// when null.
        /// </summary>
        [XmlElement(Namespace = UblNs.Cbc)] public EndDateType EndDate { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DurationMeasureType DurationMeasure { get; set; }
        [XmlElement(Namespace = UblNs.Cbc)] public DescriptionType Description { get; set; }
    }
}
