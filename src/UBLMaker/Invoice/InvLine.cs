/*
 * Turns one invoice line's plain values into a UBL InvoiceLineType. Each computed property builds
 * a fresh wrapper object on every read. Quantity, line total and price all take their currency
 * from Curr, or unitCode from Unit. InvoiceLineType puts these together, with tax and allowance
 * parts coming from Taxo and Allo.
 */
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    public class InvLine
    {
        public string ID { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public decimal LineEx { get; set; }
        public decimal Price { get; set; }

        public string ItemName { get; set; }
        public string ItemDesc { get; set; }

        public string Explaination { get; set; }

        public string Curr { get; set; } = "TRY";
        public Tax Taxo { get; set; }
        public Allowance Allo { get; set; }

        public IDType iDType => new IDType { Value = ID };
        public InvoicedQuantityType InvQuant => new InvoicedQuantityType { unitCode = Unit, Value = Quantity };
        public LineExtensionAmountType LineExtension => new LineExtensionAmountType { Value = LineEx, currencyID = Curr };

        public ItemType ItemType => new Item(ItemName, ItemDesc).itemType;

        public PriceType PriceType => new PriceType { PriceAmount = new PriceAmountType { Value = Price, currencyID = Curr } };
        /// <summary>
        /// A null, empty or whitespace-only Explaination gives a null array, so the line gets no
        /// Note. Otherwise it gives a single note holding the text.
        /// </summary>
        public NoteType[] LineNotes => string.IsNullOrWhiteSpace(Explaination) ? null : new NoteType[] { new NoteType() { Value = Explaination } };

        /// <summary>
        /// Taxo must be set before this is read, because its TaxTotal is read directly. Allo may be
        /// null, and then AllowanceCharge stays null.
        /// </summary>
        public InvoiceLineType InvoiceLineType => new InvoiceLineType
        {
            ID = iDType,
            InvoicedQuantity = InvQuant,
            LineExtensionAmount = LineExtension,
            TaxTotal = Taxo.TaxTotal,
            Item = ItemType,
            Price = PriceType,
            AllowanceCharge = Allo?.Allow,
            Note = LineNotes
        };
    }
}
