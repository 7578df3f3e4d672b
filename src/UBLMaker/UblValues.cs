using System;
using System.Xml.Serialization;

namespace UBLMaker
{
    /// <summary>
    /// The XML namespaces of UBL 2.1 that the Invoice, CreditNote and DespatchAdvice models write.
    /// </summary>
    public static class UblNs
    {
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string CreditNote = "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2";
        public const string DespatchAdvice = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
    }

    // The value kinds of the UBL basic components. Each cbc type of the models derives from one of
    // these, so that it is one line: its element text is Value, its attributes are the members here.

    public abstract class UblText
    {
        [XmlText] public string Value { get; set; }
    }

    public abstract class UblCode
    {
        [XmlText] public string Value { get; set; }
    }

    public abstract class UblIdentifier
    {
        [XmlAttribute] public string schemeID { get; set; }
        [XmlText] public string Value { get; set; }
    }

    public abstract class UblAmount
    {
        [XmlAttribute] public string currencyID { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public abstract class UblQuantity
    {
        [XmlAttribute] public string unitCode { get; set; }
        [XmlText] public decimal Value { get; set; }
    }

    public abstract class UblNumeric
    {
        [XmlText] public decimal Value { get; set; }
    }

    public abstract class UblDate
    {
        [XmlText(DataType = "date")] public DateTime Value { get; set; }
    }

    public abstract class UblTime
    {
        [XmlText(DataType = "time")] public DateTime Value { get; set; }
    }

    public abstract class UblIndicator
    {
        [XmlText] public bool Value { get; set; }
    }

    public abstract class UblBinaryObject
    {
        [XmlAttribute] public string mimeCode { get; set; }
        [XmlAttribute] public string encodingCode { get; set; }
        [XmlAttribute] public string characterSetCode { get; set; }
        [XmlAttribute] public string filename { get; set; }
        [XmlText(DataType = "base64Binary")] public byte[] Value { get; set; }
    }
}
