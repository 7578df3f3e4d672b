/*
 * Wraps a date range, a measured duration with its unit code, and a description as a UBL
 * PeriodType. The object is rebuilt on every read of periodtype.
 */
using System;
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    public class Period
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal Duration { get; set; }
        public string DurationType { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Every element is always created. Unset dates come through as DateTime.MinValue, and an
        /// unset Duration comes through as 0.
        /// </summary>
        public PeriodType periodtype => new PeriodType() { Description = new() { Value = Description }, DurationMeasure = new() { Value = Duration, unitCode = DurationType }, StartDate = new() { Value = StartDate }, EndDate = new() { Value = EndDate } };
    }
}
