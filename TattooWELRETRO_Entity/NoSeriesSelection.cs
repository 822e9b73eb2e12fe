/*
 * Holds one choice of number series for each kind of document. It has five nullable keys, one each
 * for customers, vendors, sales estimates, sales orders and purchase orders, and five NoSeries
 * navigations from NoSeries to NoSeries4.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class NoSeriesSelection
    {
        public int NoSeriesSelection_ID { get; set; }
        /// <summary>
        /// Each key may be null, so a selection can leave any of the five choices empty.
        /// </summary>
        public Nullable<int> CustomerNoSeries_ID { get; set; }
        public Nullable<int> VendorNoSeries_ID { get; set; }
        public Nullable<int> SalesEstimateNoSeries_ID { get; set; }
        public Nullable<int> SalesOrderNoSeries_ID { get; set; }
        public Nullable<int> PurchaseOrderNoSeries_ID { get; set; }
    
        public virtual NoSeries NoSeries { get; set; }
        public virtual NoSeries NoSeries1 { get; set; }
        public virtual NoSeries NoSeries2 { get; set; }
        public virtual NoSeries NoSeries3 { get; set; }
        public virtual NoSeries NoSeries4 { get; set; }
    }
}
