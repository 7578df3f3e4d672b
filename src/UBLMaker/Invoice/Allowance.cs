using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    /// <summary>
    /// A line discount: Amount taken off BaseAmount, with an optional multiplier factor as given.
    /// </summary>
    public class Allowance
    {
        public decimal BaseAmount { get; set; }
        public decimal Amount { get; set; }
        public decimal? Multiplier { get; set; }
        public string Curr { get; set; } = "TRY";

        public Allowance(decimal baseAmount)
        {
            BaseAmount = baseAmount;
        }

        /// <summary>
        /// The line's allowance: ChargeIndicator false marks it as a discount; MultiplierFactorNumeric
        /// only when Multiplier is set.
        /// </summary>
        public AllowanceChargeType[] Allow => new AllowanceChargeType[]
        {
            new AllowanceChargeType
            {
                ChargeIndicator = new() { Value = false },
                MultiplierFactorNumeric = Multiplier is null ? null : new() { Value = Multiplier.Value },
                Amount = new() { Value = Amount, currencyID = Curr },
                BaseAmount = new() { Value = BaseAmount, currencyID = Curr }
            }
        };
    }
}
