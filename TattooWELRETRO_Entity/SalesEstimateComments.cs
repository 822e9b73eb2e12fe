/*
 * Holds one dated free-text comment on a sales estimate, tied to it by the required
 * SalesEstimate_ID.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class SalesEstimateComments
    {
        public int SalesEstimateComment_ID { get; set; }
        public int SalesEstimate_ID { get; set; }
        public System.DateTime CommentDate { get; set; }
        public string Comment { get; set; }
    
        public virtual SalesEstimateHeader SalesEstimateHeader { get; set; }
    }
}
