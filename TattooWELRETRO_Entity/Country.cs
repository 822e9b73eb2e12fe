/*
 * Holds a country by code and name, together with the counties that refer to it through their
 * Country_ID.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class Country
    {
        public Country()
        {
            // Starting with an empty set means County is never null on a newly built Country.
            this.County = new HashSet<County>();
        }
    
        public int Country_ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<County> County { get; set; }
    }
}
