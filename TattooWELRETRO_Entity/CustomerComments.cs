/*
 * Holds one dated free-text comment on a customer, tied to it by the required Customer_ID.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class CustomerComments
    {
        public int Comment_ID { get; set; }
        public int Customer_ID { get; set; }
        public System.DateTime CommentDate { get; set; }
        public string Comment { get; set; }
    
        public virtual Customer Customer { get; set; }
    }
}
