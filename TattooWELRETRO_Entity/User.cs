/*
 * Holds a login record: user ID, password and user name, all as strings.
 */
namespace TattooWELRETRO_Entity
{
    public partial class User
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
