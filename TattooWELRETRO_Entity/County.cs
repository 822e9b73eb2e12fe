/*
 * Holds a county by name, tied to exactly one country by the required Country_ID, and lists the
 * postcodes that belong to it.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class County
    {
        public County()
        {
            // An empty set keeps Postcode non-null on a newly built County.
            this.Postcode = new HashSet<Postcode>();
        }
    
        public int County_ID { get; set; }
        public string Name { get; set; }
        public int Country_ID { get; set; }
    
        public virtual Country Country { get; set; }
        public virtual ICollection<Postcode> Postcode { get; set; }
    }
}
