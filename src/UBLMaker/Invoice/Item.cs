/*
 * Holds an item's name and optional description, and builds an Invoice21 ItemType from them on
 * request.
 */
using UBLMaker.Invoice21;

namespace UBLMaker.Invoice
{
    public class Item
    {
        public string Desc { get; set; }
        public string Name { get; set; }

        public Item(string name)
        {
            this.Name = name;
        }

        public Item(string name, string desc)
        {
            this.Name = name;
            this.Desc = desc;
        }

        /// <summary>
        /// Builds a new ItemType on every read, so edits to the returned object are not kept.
        /// </summary>
        public ItemType itemType{
            get{
                var item = new ItemType();
                // A null, empty or whitespace-only Desc leaves Description null instead of
                // wrapping blank text.
                item.Description = string.IsNullOrWhiteSpace(this.Desc) ? null : new DescriptionType(){Value = this.Desc};
                item.Name = new NameType1(){Value = this.Name};
                return item;
            }
        }
    }
}
