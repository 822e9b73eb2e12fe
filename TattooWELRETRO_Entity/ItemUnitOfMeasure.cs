/*
 * Holds a unit of measure by code and description with a unit price. It lists the items, cross
 * references and purchase order, sales estimate and sales order lines that use it, and each of
 * these five collections starts as an empty set in the constructor.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class ItemUnitOfMeasure
    {
        public ItemUnitOfMeasure()
        {
            this.Item = new HashSet<Item>();
            this.ItemCrossReference = new HashSet<ItemCrossReference>();
            this.PurchaseOrderLine = new HashSet<PurchaseOrderLine>();
            this.SalesEstimateLine = new HashSet<SalesEstimateLine>();
            this.SalesOrderLine = new HashSet<SalesOrderLine>();
        }
    
        public int UnitOfMeasure_ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// UnitPrice is a plain double that cannot be null, and it starts at 0 on a new unit.
        /// </summary>
        public double UnitPrice { get; set; }
    
        public virtual ICollection<Item> Item { get; set; }
        public virtual ICollection<ItemCrossReference> ItemCrossReference { get; set; }
        public virtual ICollection<PurchaseOrderLine> PurchaseOrderLine { get; set; }
        public virtual ICollection<SalesEstimateLine> SalesEstimateLine { get; set; }
        public virtual ICollection<SalesOrderLine> SalesOrderLine { get; set; }
    }
}
