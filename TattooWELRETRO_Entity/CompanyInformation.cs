/*
 * Holds the company's own details: two names, two address lines, contact data, VAT number, bank
 * name and account, and a logo as raw bytes. It also holds a string postcode key and a nullable
 * item key, each with its navigation.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class CompanyInformation
    {
        public int CompanyInformation_ID { get; set; }
        public string Name { get; set; }
        public string Name2 { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string VATRegistrationNo { get; set; }
        public string EMail { get; set; }
        public string HomePage { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        public byte[] Logo { get; set; }
        public string Postcode_ID { get; set; }
        public string BankName { get; set; }
        public string IBANBankAccount { get; set; }
        /// <summary>
        /// The VAT rate here is a nullable whole number, unlike the double VAT rates on the payment
        /// and order line classes.
        /// </summary>
        public Nullable<int> VATPerCent { get; set; }
        public Nullable<int> Item_IDForDescriptions { get; set; }
    
        public virtual Item Item { get; set; }
        public virtual Postcode Postcode { get; set; }
    }
}
