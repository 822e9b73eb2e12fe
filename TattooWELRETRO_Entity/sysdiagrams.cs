/*
 * Holds one row of diagram data: name, principal_id, diagram_id, an optional version, and the
 * definition as a raw byte array.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class sysdiagrams
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
