/*
 * Holds one dated free-text comment on a purchase order, tied to it by the required
 * PurchaseOrder_ID.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class PurchaseOrderComments
    {
        public int PurchaseOrderComment_ID { get; set; }
        public int PurchaseOrder_ID { get; set; }
        public System.DateTime CommentDate { get; set; }
        public string Comment { get; set; }
    
        public virtual PurchaseOrderHeader PurchaseOrderHeader { get; set; }
    }
}
