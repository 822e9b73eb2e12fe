/*
 * Holds the head of a purchase order: its number, an optional vendor key, and its own copy of
 * vendor name, VAT number, address and contact data. It also holds the order date, planned and
 * actual receipt dates, the vendor's order number, the paid flag and date, the mail date and a
 * status, plus the order's comments and lines. Because the address fields sit on the header
 * itself, they can differ from the vendor's current data. Both collections start empty in the
 * constructor.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class PurchaseOrderHeader
    {
        public PurchaseOrderHeader()
        {
            this.PurchaseOrderComments = new HashSet<PurchaseOrderComments>();
            this.PurchaseOrderLine = new HashSet<PurchaseOrderLine>();
        }
    
        public int PurchaseOrder_ID { get; set; }
        public string PurchaseOrderNo { get; set; }
        public Nullable<int> Vendor_ID { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string VatRegistrationNo { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string EMail { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        public string Postcode_ID { get; set; }
        /// <summary>
        /// All dates here are nullable, so an order can exist before any of them is set.
        /// </summary>
        public Nullable<System.DateTime> PurchaseOrderDate { get; set; }
        public Nullable<System.DateTime> DayPlannedToReceiveOrder { get; set; }
        public Nullable<System.DateTime> DayReceivedOrder { get; set; }
        public string VendorOrderNo { get; set; }
        /// <summary>
        /// PurchaseOrderPaid is a nullable bool, so besides true and false it can be unset.
        /// </summary>
        public Nullable<bool> PurchaseOrderPaid { get; set; }
        public Nullable<System.DateTime> PurchaseOrderDatePaid { get; set; }
        public Nullable<System.DateTime> DateMailSent { get; set; }
        /// <summary>
        /// OrderStatus is a nullable int, and no meaning of its values is given in this class.
        /// </summary>
        public Nullable<int> OrderStatus { get; set; }
        /// <summary>
        /// These three plain bools sit beside nullable dates with similar names. They cannot be
        /// null and start as false.
        /// </summary>
        public bool DayPlannedToReceiveBool { get; set; }
        public bool DayReceivedOrderBool { get; set; }
        public bool PurchaseOrderDatePaidBool { get; set; }
    
        public virtual Postcode Postcode { get; set; }
        public virtual ICollection<PurchaseOrderComments> PurchaseOrderComments { get; set; }
        public virtual Vendor Vendor { get; set; }
        public virtual ICollection<PurchaseOrderLine> PurchaseOrderLine { get; set; }
    }
}
