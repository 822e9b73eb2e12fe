/*
 * Holds a postcode as a string key, with its city and required county. It lists every record that
 * uses it: customers, sales estimate and sales order headers, purchase order headers, vendors and
 * company information rows. The other classes refer to it through a string Postcode_ID, not a
 * number.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class Postcode
    {
        public Postcode()
        {
            // Each of the six sets starts empty, so no collection is null on a new Postcode.
            this.Customer = new HashSet<Customer>();
            this.SalesEstimateHeader = new HashSet<SalesEstimateHeader>();
            this.SalesOrderHeader = new HashSet<SalesOrderHeader>();
            this.PurchaseOrderHeader = new HashSet<PurchaseOrderHeader>();
            this.Vendor = new HashSet<Vendor>();
            this.CompanyInformation = new HashSet<CompanyInformation>();
        }
    
        public string Postcode_ID { get; set; }
        public string City { get; set; }
        public int County_ID { get; set; }
    
        public virtual County County { get; set; }
        public virtual ICollection<Customer> Customer { get; set; }
        public virtual ICollection<SalesEstimateHeader> SalesEstimateHeader { get; set; }
        public virtual ICollection<SalesOrderHeader> SalesOrderHeader { get; set; }
        public virtual ICollection<PurchaseOrderHeader> PurchaseOrderHeader { get; set; }
        public virtual ICollection<Vendor> Vendor { get; set; }
        public virtual ICollection<CompanyInformation> CompanyInformation { get; set; }
    }
}
