/*
 * Maps invoice-level totals onto a UBL MonetaryTotalType. Every amount is stamped with the same
 * Curr code. The three nullable amounts are emitted only when they have a value. Each read of
 * LegalMonetaryTotal builds a new object, so later changes to the properties show up in the next
 * read.
 */
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    public class MonetaryTotal
    {
        public decimal LineEx { get; set; }
        public decimal TaxIn { get; set; }
        public decimal TaxEx { get; set; }

        /// <summary>
        /// Allowance, Charge and Rounding stay null to leave their elements out entirely. A value
        /// of zero is still emitted as an element with amount 0.
        /// </summary>
        public decimal? Allowance { get; set; }
        public decimal? Charge { get; set; }
        public decimal? Rounding { get; set; }
        public decimal Payable { get; set; }

        /// <summary>
        /// Reading this does no arithmetic, so Payable is not checked against the other totals. The
        /// caller must supply amounts that agree.
        /// </summary>
        public MonetaryTotalType LegalMonetaryTotal
        {
            get
            {
                MonetaryTotalType monetaryTotal = new MonetaryTotalType
                {
                    LineExtensionAmount = new LineExtensionAmountType { Value = LineEx, currencyID = Curr },
                    TaxExclusiveAmount = new TaxExclusiveAmountType
                    { Value = TaxEx, currencyID = Curr },
                    TaxInclusiveAmount = new TaxInclusiveAmountType { Value = TaxIn, currencyID = Curr },

                    AllowanceTotalAmount = Allowance == null ? null : new AllowanceTotalAmountType { Value = (decimal)Allowance, currencyID = Curr },
                    ChargeTotalAmount = Charge == null ? null : new ChargeTotalAmountType { Value = (decimal)Charge, currencyID = Curr },
                    PayableRoundingAmount = Rounding == null ? null : new PayableRoundingAmountType { Value = (decimal)Rounding, currencyID = Curr },
                    PayableAmount = new PayableAmountType { Value = Payable, currencyID = Curr }
                };

                return monetaryTotal;
            }
        }
        /// <summary>
        /// Defaults to "TRY". All seven amount elements share this one code.
        /// </summary>
        public string Curr { get; set; } = "TRY";


    }
}
