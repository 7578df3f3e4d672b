namespace UBLMaker.Invoice
{
    /// <summary>
    /// A tax scheme: TypeCode is the tax code (e.g. 0015 for VAT), Name its name (e.g. KDV).
    /// </summary>
    public class TaxScheme
    {
        public string Name { get; set; }
        public string TypeCode { get; set; }
    }
}
