/*
 * Holds a product group by code and description, optionally under one item category, and lists the
 * items in the group.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class ItemProductGroup
    {
        public ItemProductGroup()
        {
            // Starts empty, so Item is never null on a new group.
            this.Item = new HashSet<Item>();
        }
    
        public int ProductGroup_ID { get; set; }
        public string ProductGroupCode { get; set; }
        public string Description { get; set; }
        public Nullable<int> ItemCategory_ID { get; set; }
    
        public virtual ICollection<Item> Item { get; set; }
        public virtual ItemCategory ItemCategory { get; set; }
    }
}
