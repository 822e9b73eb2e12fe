/*
 * Records one payment received against a sales order. It ties a required sales order and a
 * required customer by key, with a nullable PaymentType_ID, and holds navigations to the customer,
 * the payment method and the sales order header. It stores the payment date, the amount paid, a
 * VAT rate, totals without VAT and of VAT, and a comment.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class CollectionManagement
    {
        public int CollectionManagement_ID { get; set; }
        public int SalesOrder_ID { get; set; }
        public int Customer_ID { get; set; }
        public Nullable<int> PaymentType_ID { get; set; }
        public System.DateTime PaymentDate { get; set; }
        /// <summary>
        /// PaymentDate cannot be null, but the time of day is kept on its own and may be left null.
        /// </summary>
        public Nullable<System.TimeSpan> PaymentTime { get; set; }
        public double AmountPaid { get; set; }
        public double VATPerCent { get; set; }
        public string Comment { get; set; }
        public double TotalAmountExclVAT { get; set; }
        public double TotalVAT { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual PaymentMethod PaymentMethod { get; set; }
        public virtual SalesOrderHeader SalesOrderHeader { get; set; }
    }
}
