/*
 * A seller's contact details, stored and edited through the seller list.
 */
namespace Models
{
    public class Seller
    {
        public string Fullname { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
    }
}
