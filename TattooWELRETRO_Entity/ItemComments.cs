/*
 * Holds one dated free-text comment on an item, tied to it by the required Item_ID.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class ItemComments
    {
        public int ItemComment_ID { get; set; }
        public int Item_ID { get; set; }
        public System.DateTime CommentDate { get; set; }
        public string Comment { get; set; }
    
        public virtual Item Item { get; set; }
    }
}
