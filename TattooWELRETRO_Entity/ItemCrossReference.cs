/*
 * Maps an item to another number and description, optionally tied to a vendor and a unit of
 * measure. All three keys are nullable, so any of these links may be missing.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class ItemCrossReference
    {
        public int ItemCrossReference_ID { get; set; }
        public Nullable<int> Item_ID { get; set; }
        public Nullable<int> UnitOfMeasure_ID { get; set; }
        public Nullable<int> Vendor_ID { get; set; }
        public string CrossReferenceNo { get; set; }
        public string Description { get; set; }
    
        public virtual Item Item { get; set; }
        public virtual ItemUnitOfMeasure ItemUnitOfMeasure { get; set; }
        public virtual Vendor Vendor { get; set; }
    }
}
