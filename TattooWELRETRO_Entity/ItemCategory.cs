/*
 * Groups items under a category code and description, and lists both the items and the product
 * groups that refer to this category.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class ItemCategory
    {
        public ItemCategory()
        {
            // Both sets start empty, so neither list is null on a new category.
            this.Item = new HashSet<Item>();
            this.ItemProductGroup = new HashSet<ItemProductGroup>();
        }
    
        public int ItemCategory_ID { get; set; }
        public string ItemCategoryCode { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<Item> Item { get; set; }
        public virtual ICollection<ItemProductGroup> ItemProductGroup { get; set; }
    }
}
