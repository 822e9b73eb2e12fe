/*
 * Holds one flat row of a sales order report. Each row carries the order number and date, the
 * customer code, names, contact data and address with city, county and country, then one line's
 * item, unit, price and figures, then the company's data in the fields ending CI, with the logo
 * bytes, and finally totals. The line figures and totals are nullable, so any of them may be
 * empty. Because a row holds a single line's values, the header and company data appear again on
 * each row of the same order.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class Report_SalesOrderNo_Result
    {
        public string SalesOrderNo { get; set; }
        public string CustomerCode { get; set; }
        /// <summary>
        /// name, county and country are written in lower case while the other fields use capitals.
        /// Code that maps values by name must match them exactly.
        /// </summary>
        public string name { get; set; }
        public string Name2 { get; set; }
        public string VatRegistrationNo { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string EMail { get; set; }
        public string PhoneNo { get; set; }
        public string PhoneNo2 { get; set; }
        public string Postcode_ID { get; set; }
        public string City { get; set; }
        public string county { get; set; }
        public string country { get; set; }
        /// <summary>
        /// The order date cannot be null, unlike the order date on the purchase order report row.
        /// </summary>
        public System.DateTime SalesOrderDate { get; set; }
        /// <summary>
        /// Nullable, like every line figure below it.
        /// </summary>
        public Nullable<int> SalesOrderLineNo { get; set; }
        public string ItemNo { get; set; }
        public string LineTypeDescription { get; set; }
        public string Code { get; set; }
        public Nullable<double> UnitPrice { get; set; }
        public Nullable<double> VATPercent { get; set; }
        public Nullable<double> Quantity { get; set; }
        public Nullable<double> LineDiscountPercent { get; set; }
        public Nullable<double> UnitPriceExcludingVAT { get; set; }
        public Nullable<double> UnitPriceVAT { get; set; }
        public Nullable<double> LineAmountExcludingVAT { get; set; }
        public Nullable<double> LineAmountVAT { get; set; }
        public Nullable<double> UnitPriceIncludingVAT { get; set; }
        public Nullable<double> LineAmountIncludingVAT { get; set; }
        /// <summary>
        /// The fields ending CI hold the company's data, placed beside the customer's data on the
        /// same row.
        /// </summary>
        public string NameCI { get; set; }
        public string Name2CI { get; set; }
        public string AddressCI { get; set; }
        public string Address2CI { get; set; }
        public string NifCI { get; set; }
        public string MailCI { get; set; }
        public string WebCI { get; set; }
        public string PhoneCI { get; set; }
        public string Phone2CI { get; set; }
        public string PostcodeCI { get; set; }
        public string CityCI { get; set; }
        public string CountyCI { get; set; }
        public string CountryCI { get; set; }
        /// <summary>
        /// These totals sit on each row next to the line figures, and this class does not add them
        /// up.
        /// </summary>
        public Nullable<double> TotalLineAmountExclVAT { get; set; }
        public Nullable<double> TotalLineAmountVAT { get; set; }
        public Nullable<double> TotalLineAmountIncVat { get; set; }
        /// <summary>
        /// LogoCI holds raw image bytes and may be null.
        /// </summary>
        public byte[] LogoCI { get; set; }
    }
}
