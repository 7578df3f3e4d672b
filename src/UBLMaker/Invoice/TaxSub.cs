using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// One tax subtotal, of a line or grouped over the lines. Matrah is the taxable base, Perc the
    /// rate; Curr defaults to TRY.
    /// </summary>
    public class TaxSub
    {
        public decimal Matrah { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal? CalcSeq { get; set; }
        public decimal Perc { get; set; }
        public string TaxExemp { get; set; }
        public string TaxExempCode { get; set; }
        public string Curr { get; set; } = "TRY";
        public TaxScheme taxScheme { get; set; }

        /// <summary>
        /// Sequence, exemption reason and code, scheme and scheme name are left off when unset or
        /// blank.
        /// </summary>
        public TaxSubtotalType TaxSubTotal => new TaxSubtotalType
        {
            TaxableAmount = new() { Value = Matrah, currencyID = Curr },
            TaxAmount = new() { Value = TaxAmount, currencyID = Curr },
            CalculationSequenceNumeric = CalcSeq is null ? null : new() { Value = CalcSeq.Value },
            Percent = new() { Value = Perc },
            TaxCategory = new TaxCategoryType
            {
                TaxExemptionReasonCode = string.IsNullOrWhiteSpace(TaxExempCode) ? null : new() { Value = TaxExempCode },
                TaxExemptionReason = string.IsNullOrWhiteSpace(TaxExemp) ? null : new() { Value = TaxExemp },
                TaxScheme = taxScheme is null ? null : new()
                {
                    Name = string.IsNullOrWhiteSpace(taxScheme.Name) ? null : new() { Value = taxScheme.Name },
                    TaxTypeCode = new() { Value = taxScheme.TypeCode }
                }
            }
        };
    }
}
