/*
 * Holds one line of a purchase order: its line number, item, unit of measure, unit cost, VAT rate,
 * quantity and discount rate. It also stores unit and line figures with and without VAT, a
 * discount amount, cross reference data and an optional comment flag.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class PurchaseOrderLine
    {
        public int PurchaseOrderLine_ID { get; set; }
        public int PurchaseOrder_ID { get; set; }
        public int PurchaseOrderLineNo { get; set; }
        /// <summary>
        /// The key of the Item navigation: the item on this line.
        /// </summary>
        public Nullable<int> LineTypeNo_ID { get; set; }
        public string LineTypeDescription { get; set; }
        public Nullable<int> UnitOfMeasure_ID { get; set; }
        public double UnitCost { get; set; }
        public double VATPercent { get; set; }
        public double Quantity { get; set; }
        public double LineDiscountPercent { get; set; }
        /// <summary>
        /// These cost and amount fields are stored values. Nothing in this class works them out
        /// from UnitCost, Quantity, VATPercent or LineDiscountPercent, so each holds whatever was
        /// last assigned.
        /// </summary>
        public double UnitCostExcludingVAT { get; set; }
        public double UnitCostVAT { get; set; }
        public double LineAmountExcludingVAT { get; set; }
        public double LineAmountVAT { get; set; }
        public double UnitCostIncludingVAT { get; set; }
        public double LineAmountIncludingVAT { get; set; }
        public double DiscountAmount { get; set; }
        public string CrossReferenceNo { get; set; }
        public string CrossReferenceDescription { get; set; }
        /// <summary>
        /// Nullable, so a line may leave this flag unset as well as true or false.
        /// </summary>
        public Nullable<bool> IsCommentItem { get; set; }
    
        public virtual Item Item { get; set; }
        public virtual ItemUnitOfMeasure ItemUnitOfMeasure { get; set; }
        public virtual PurchaseOrderHeader PurchaseOrderHeader { get; set; }
    }
}
