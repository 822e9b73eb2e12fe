/*
 * Holds one dated comment on a vendor. Vendor_ID and CommentDate are required, because their types
 * are not nullable.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class VendorComments
    {
        public int Comment_ID { get; set; }
        public int Vendor_ID { get; set; }
        public System.DateTime CommentDate { get; set; }
        public string Comment { get; set; }
    
        public virtual Vendor Vendor { get; set; }
    }
}
