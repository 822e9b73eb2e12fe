/*
 * Maps a customer and an item to a folder path kept as text. Customer_ID and Item_ID are its only
 * key-like fields.
 */
namespace TattooWELRETRO_Entity
{
    public partial class TattooFileFolder
    {
        public int Customer_ID { get; set; }
        public int Item_ID { get; set; }
        public string FileFolder { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual Item Item { get; set; }
    }
}
