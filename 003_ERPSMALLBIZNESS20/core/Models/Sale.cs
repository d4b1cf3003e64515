using System;

namespace Models
{
    public class Sale
    {
        public DateTime Date { get; set; }
        public string Productname { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// The kind of product it is for, as "storeproduct".
        /// </summary>
        public string Producttype { get; set; }
    }
}
