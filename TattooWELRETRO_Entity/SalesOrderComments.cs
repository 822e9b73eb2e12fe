/*
 * Holds one dated free-text comment on a sales order. SalesOrder_ID and CommentDate are not
 * nullable, so every comment has both values.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class SalesOrderComments
    {
        public int SalesOrderComment_ID { get; set; }
        public int SalesOrder_ID { get; set; }
        /// <summary>
        /// A new instance that is never given a date keeps DateTime.MinValue.
        /// </summary>
        public System.DateTime CommentDate { get; set; }
        public string Comment { get; set; }
    
        public virtual SalesOrderHeader SalesOrderHeader { get; set; }
    }
}
