/*
 * Holds a payment method by code and description, and lists the collection records and vendors
 * that refer to it. Both collections start empty in the constructor.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class PaymentMethod
    {
        public PaymentMethod()
        {
            this.CollectionManagement = new HashSet<CollectionManagement>();
            this.Vendor = new HashSet<Vendor>();
        }
    
        public int PaymentMethod_ID { get; set; }
        public string PaymentMethodCode { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<CollectionManagement> CollectionManagement { get; set; }
        public virtual ICollection<Vendor> Vendor { get; set; }
    }
}
