using System.Collections.Generic;
using System.Linq;
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// A tax total, of one line or of the whole document. SubTax must be set before TaxTotal is
    /// read.
    /// </summary>
    public class Tax
    {
        public decimal TaxAmount { get; set; }
        public List<TaxSub> SubTax { get; set; }
        public string Curr { get; set; } = "TRY";

        public TaxTotalType TaxTotal => new TaxTotalType
        {
            TaxAmount = new() { Value = TaxAmount, currencyID = Curr },
            TaxSubtotal = SubTax.Select(x => x.TaxSubTotal).ToArray()
        };
    }
}
