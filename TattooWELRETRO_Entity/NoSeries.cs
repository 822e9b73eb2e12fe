/*
 * Holds one number series: its name in NoSeries1, a description, a value and the last number used,
 * all as strings. It has five collections of NoSeriesSelection, matching in count the five
 * NoSeries navigations on NoSeriesSelection, so one series can be reached from selection rows in
 * several roles. The constructor starts each collection as an empty set, so none is null on a new
 * series.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class NoSeries
    {
        public NoSeries()
        {
            this.NoSeriesSelection = new HashSet<NoSeriesSelection>();
            this.NoSeriesSelection1 = new HashSet<NoSeriesSelection>();
            this.NoSeriesSelection2 = new HashSet<NoSeriesSelection>();
            this.NoSeriesSelection3 = new HashSet<NoSeriesSelection>();
            this.NoSeriesSelection4 = new HashSet<NoSeriesSelection>();
        }
    
        public int NoSeries_ID { get; set; }
        public string NoSeries1 { get; set; }
        public string Description { get; set; }
        public string NoSeriesValue { get; set; }
        /// <summary>
        /// LastNoSeriesUsed is a string, so the last number is kept as text and not as a number
        /// type.
        /// </summary>
        public string LastNoSeriesUsed { get; set; }
    
        public virtual ICollection<NoSeriesSelection> NoSeriesSelection { get; set; }
        public virtual ICollection<NoSeriesSelection> NoSeriesSelection1 { get; set; }
        public virtual ICollection<NoSeriesSelection> NoSeriesSelection2 { get; set; }
        public virtual ICollection<NoSeriesSelection> NoSeriesSelection3 { get; set; }
        public virtual ICollection<NoSeriesSelection> NoSeriesSelection4 { get; set; }
    }
}
