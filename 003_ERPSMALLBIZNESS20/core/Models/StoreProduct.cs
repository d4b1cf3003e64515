/*
 * A product for sale with its price and its stock, which each quick sale lowers.
 */
namespace Models
{
    public class StoreProduct
    {
        public string Productname { get; set; }
        public decimal Sellingprice { get; set; }
        public int Stock { get; set; }
    }
}
