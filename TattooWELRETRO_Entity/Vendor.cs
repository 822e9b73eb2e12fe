/*
 * Holds a supplier's master data: code, names, contact, address, phone, e-mail, home page, bank
 * details, payment method and a blocked flag. It also links to the items, item cross references,
 * purchase orders and comments tied to the vendor.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class Vendor
    {
        public Vendor()
        {
            // All four collections start as empty sets, so they are never null on a new vendor.
            this.Item = new HashSet<Item>();
            this.ItemCrossReference = new HashSet<ItemCrossReference>();
            this.PurchaseOrderHeader = new HashSet<PurchaseOrderHeader>();
            this.VendorComments = new HashSet<VendorComments>();
        }
    
        public int Vendor_ID { get; set; }
        public string VendorCode { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string VatRegistrationNo { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        public string EMail { get; set; }
        /// <summary>
        /// Postcode_ID is text, the same type as on the sales estimate and order headers.
        /// </summary>
        public string Postcode_ID { get; set; }
        public string HomePage { get; set; }
        public string MyAccountNo { get; set; }
        /// <summary>
        /// PaymentMethod_ID is nullable, so a vendor may have no payment method.
        /// </summary>
        public Nullable<int> PaymentMethod_ID { get; set; }
        /// <summary>
        /// Blocked is a plain bool, so it is false on a new instance and can never be left unset.
        /// </summary>
        public bool Blocked { get; set; }
        public string BankName { get; set; }
        public string IBANBankAccount { get; set; }
    
        public virtual ICollection<Item> Item { get; set; }
        public virtual ICollection<ItemCrossReference> ItemCrossReference { get; set; }
        public virtual PaymentMethod PaymentMethod { get; set; }
        public virtual Postcode Postcode { get; set; }
        public virtual ICollection<PurchaseOrderHeader> PurchaseOrderHeader { get; set; }
        public virtual ICollection<VendorComments> VendorComments { get; set; }
    }
}
