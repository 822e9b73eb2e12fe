/*
 * Holds a customer's master data: code, names, addresses, VAT number, phones, e-mail, home page, a
 * blocked flag and a photo as raw bytes. It also gathers the records tied to that customer: tattoo
 * file folders, comments, appointments, sales estimates, sales orders and collection records. The
 * constructor fills each of these six collections with an empty set, so callers can add to or loop
 * over them at once without null checks. The city and county come through Postcode_ID, a string
 * key that matches the string Postcode_ID on Postcode.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class Customer
    {
        public Customer()
        {
            this.TattooFileFolder = new HashSet<TattooFileFolder>();
            this.CustomerComments = new HashSet<CustomerComments>();
            this.CustomerAppointment = new HashSet<CustomerAppointment>();
            this.SalesEstimateHeader = new HashSet<SalesEstimateHeader>();
            this.SalesOrderHeader = new HashSet<SalesOrderHeader>();
            this.CollectionManagement = new HashSet<CollectionManagement>();
        }
    
        public int Customer_ID { get; set; }
        public string CustomerCode { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string VatRegistrationNo { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        public string EMail { get; set; }
        public string Postcode_ID { get; set; }
        public string HomePage { get; set; }
        /// <summary>
        /// Blocked cannot be null and starts as false on a new Customer.
        /// </summary>
        public bool Blocked { get; set; }
        /// <summary>
        /// Photo may be null when no picture is stored.
        /// </summary>
        public byte[] Photo { get; set; }
    
        public virtual ICollection<TattooFileFolder> TattooFileFolder { get; set; }
        public virtual ICollection<CustomerComments> CustomerComments { get; set; }
        public virtual Postcode Postcode { get; set; }
        public virtual ICollection<CustomerAppointment> CustomerAppointment { get; set; }
        public virtual ICollection<SalesEstimateHeader> SalesEstimateHeader { get; set; }
        public virtual ICollection<SalesOrderHeader> SalesOrderHeader { get; set; }
        public virtual ICollection<CollectionManagement> CollectionManagement { get; set; }
    }
}
