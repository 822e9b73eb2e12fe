/*
 * Holds one priced line of a sales order, tied to its header by SalesOrder_ID, with the same
 * price, VAT, quantity and discount fields as an estimate line. The stored unit and line amounts
 * are plain properties, so any code that changes price, quantity or discount must recompute and
 * set them itself.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class SalesOrderLine
    {
        public int SalesOrderLine_ID { get; set; }
        public int SalesOrder_ID { get; set; }
        /// <summary>
        /// SalesOrderLineNo is a separate field from the SalesOrderLine_ID key.
        /// </summary>
        public int SalesOrderLineNo { get; set; }
        public Nullable<int> LineTypeNo_ID { get; set; }
        public string LineTypeDescription { get; set; }
        public Nullable<int> UnitOfMeasure_ID { get; set; }
        public double UnitPrice { get; set; }
        public double VATPercent { get; set; }
        public double Quantity { get; set; }
        public double LineDiscountPercent { get; set; }
        public double UnitPriceExcludingVAT { get; set; }
        public double UnitPriceVAT { get; set; }
        public double LineAmountExcludingVAT { get; set; }
        public double LineAmountVAT { get; set; }
        public double UnitPriceIncludingVAT { get; set; }
        public double LineAmountIncludingVAT { get; set; }
        /// <summary>
        /// DiscountAmount is stored beside LineDiscountPercent, and neither is derived from the
        /// other here.
        /// </summary>
        public double DiscountAmount { get; set; }
        public Nullable<bool> IsCommentItem { get; set; }
    
        public virtual Item Item { get; set; }
        public virtual ItemUnitOfMeasure ItemUnitOfMeasure { get; set; }
        public virtual SalesOrderHeader SalesOrderHeader { get; set; }
    }
}
