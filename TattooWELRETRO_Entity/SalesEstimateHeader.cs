/*
 * Holds the header of a sales estimate: its number, date, contact and address fields, lines and
 * comments. It also tracks conversion to a sales order through a flag, a date and SalesOrder_ID,
 * and records when a mail was sent.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class SalesEstimateHeader
    {
        public SalesEstimateHeader()
        {
            // Collections start as empty sets, so a new estimate can take lines and comments at
            // once without null checks.
            this.SalesEstimateComments = new HashSet<SalesEstimateComments>();
            this.SalesOrderHeader1 = new HashSet<SalesOrderHeader>();
            this.SalesEstimateLine = new HashSet<SalesEstimateLine>();
        }
    
        public int SalesEstimate_ID { get; set; }
        public string SalesEstimateNo { get; set; }
        /// <summary>
        /// Customer_ID is nullable and the name, address and contact fields sit on the header
        /// itself, so an estimate can carry these details even with no linked customer.
        /// </summary>
        public Nullable<int> Customer_ID { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string VatRegistrationNo { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string EMail { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        /// <summary>
        /// Postcode_ID is a string key, like Postcode_ID on the order and vendor records.
        /// </summary>
        public string Postcode_ID { get; set; }
        public Nullable<System.DateTime> SalesEstimateDate { get; set; }
        public Nullable<bool> ConvertedToSalesOrder { get; set; }
        public Nullable<System.DateTime> DateConvertedToSalesOrder { get; set; }
        public Nullable<int> SalesOrder_ID { get; set; }
        public Nullable<System.DateTime> DateMailSent { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual Postcode Postcode { get; set; }
        public virtual ICollection<SalesEstimateComments> SalesEstimateComments { get; set; }
        /// <summary>
        /// SalesOrderHeader is one order while SalesOrderHeader1 is a set of orders, so estimates
        /// and orders are joined by two separate links, one held on each side.
        /// </summary>
        public virtual SalesOrderHeader SalesOrderHeader { get; set; }
        public virtual ICollection<SalesOrderHeader> SalesOrderHeader1 { get; set; }
        public virtual ICollection<SalesEstimateLine> SalesEstimateLine { get; set; }
    }
}
