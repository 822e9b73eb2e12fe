/*
 * Holds an item's master data: two item numbers, two descriptions, a shelf number, a flag for
 * whether it is sold, and nullable keys for unit of measure, preferred vendor, category and
 * product group, each with a navigation. It also lists the records that point back to it:
 * comments, cross references, tattoo file folders, company information rows, and purchase order,
 * sales estimate and sales order lines. The constructor starts all seven collections as empty
 * sets, so none is null on a new Item. Since the four keys are nullable, an item may lack any of
 * these links.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class Item
    {
        public Item()
        {
            this.ItemComments = new HashSet<ItemComments>();
            this.ItemCrossReference = new HashSet<ItemCrossReference>();
            this.TattooFileFolder = new HashSet<TattooFileFolder>();
            this.CompanyInformation = new HashSet<CompanyInformation>();
            this.PurchaseOrderLine = new HashSet<PurchaseOrderLine>();
            this.SalesEstimateLine = new HashSet<SalesEstimateLine>();
            this.SalesOrderLine = new HashSet<SalesOrderLine>();
        }
    
        public int Item_ID { get; set; }
        public string ItemNo { get; set; }
        public string ItemNo2 { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public Nullable<int> UnitOfMeasure_ID { get; set; }
        public Nullable<int> PreferedVendorNo_ID { get; set; }
        public Nullable<int> ItemCategory_ID { get; set; }
        public Nullable<int> ProductGroup_ID { get; set; }
        public string ShelfNo { get; set; }
        /// <summary>
        /// IsSellItem cannot be null and starts as false on a new Item.
        /// </summary>
        public bool IsSellItem { get; set; }
    
        public virtual ItemCategory ItemCategory { get; set; }
        public virtual ItemProductGroup ItemProductGroup { get; set; }
        public virtual ItemUnitOfMeasure ItemUnitOfMeasure { get; set; }
        public virtual Vendor Vendor { get; set; }
        public virtual ICollection<ItemComments> ItemComments { get; set; }
        public virtual ICollection<ItemCrossReference> ItemCrossReference { get; set; }
        public virtual ICollection<TattooFileFolder> TattooFileFolder { get; set; }
        public virtual ICollection<CompanyInformation> CompanyInformation { get; set; }
        public virtual ICollection<PurchaseOrderLine> PurchaseOrderLine { get; set; }
        public virtual ICollection<SalesEstimateLine> SalesEstimateLine { get; set; }
        public virtual ICollection<SalesOrderLine> SalesOrderLine { get; set; }
    }
}
