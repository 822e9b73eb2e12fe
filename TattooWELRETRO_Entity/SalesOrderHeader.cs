/*
 * Holds the header of a sales order with the same customer, address and contact fields as an
 * estimate, plus an OrderStatus code. It links to its lines, comments, customer appointments and
 * collection records, and records whether and when it came from an estimate.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class SalesOrderHeader
    {
        public SalesOrderHeader()
        {
            // All five collections start as empty sets, so a new order can take lines, comments
            // and appointments without null checks.
            this.CustomerAppointment = new HashSet<CustomerAppointment>();
            this.SalesEstimateHeader = new HashSet<SalesEstimateHeader>();
            this.SalesOrderComments = new HashSet<SalesOrderComments>();
            this.CollectionManagement = new HashSet<CollectionManagement>();
            this.SalesOrderLine = new HashSet<SalesOrderLine>();
        }
    
        public int SalesOrder_ID { get; set; }
        public string SalesOrderNo { get; set; }
        public Nullable<int> Customer_ID { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string VatRegistrationNo { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string EMail { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        public string Postcode_ID { get; set; }
        public Nullable<System.DateTime> SalesOrderDate { get; set; }
        /// <summary>
        /// ConvertedFromEstimate, DateConvertedFromEstimate and SalesEstimate_ID mirror
        /// ConvertedToSalesOrder, DateConvertedToSalesOrder and SalesOrder_ID on the estimate, and
        /// nothing here keeps the two sides in step.
        /// </summary>
        public Nullable<bool> ConvertedFromEstimate { get; set; }
        public Nullable<System.DateTime> DateConvertedFromEstimate { get; set; }
        public Nullable<int> SalesEstimate_ID { get; set; }
        public Nullable<System.DateTime> DateMailSent { get; set; }
        /// <summary>
        /// OrderStatus is a bare nullable int, and this class defines none of its values.
        /// </summary>
        public Nullable<int> OrderStatus { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual ICollection<CustomerAppointment> CustomerAppointment { get; set; }
        public virtual Postcode Postcode { get; set; }
        /// <summary>
        /// SalesEstimateHeader is a set of estimates while SalesEstimateHeader1 is a single
        /// estimate, the reverse of the pair held on the estimate side.
        /// </summary>
        public virtual ICollection<SalesEstimateHeader> SalesEstimateHeader { get; set; }
        public virtual SalesEstimateHeader SalesEstimateHeader1 { get; set; }
        public virtual ICollection<SalesOrderComments> SalesOrderComments { get; set; }
        public virtual ICollection<CollectionManagement> CollectionManagement { get; set; }
        public virtual ICollection<SalesOrderLine> SalesOrderLine { get; set; }
    }
}
