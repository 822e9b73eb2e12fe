/*
 * Holds one priced line of a sales estimate, tied to its header by SalesEstimate_ID. It stores
 * unit price, VAT percent, quantity and discount beside the unit and line amounts excluding VAT,
 * of VAT and including VAT. Nothing in this class keeps those amounts in step with the inputs, so
 * any code that changes a price, quantity or discount must set them again.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class SalesEstimateLine
    {
        public int SalesEstimateLine_ID { get; set; }
        public int SalesEstimate_ID { get; set; }
        /// <summary>
        /// SalesEstimateLineNo is a separate field from the SalesEstimateLine_ID key.
        /// </summary>
        public int SalesEstimateLineNo { get; set; }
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
        public virtual SalesEstimateHeader SalesEstimateHeader { get; set; }
    }
}
