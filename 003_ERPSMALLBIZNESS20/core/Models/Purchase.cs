/*
 * A purchase of a product: when, how many, and for what amount.
 */
using System;

namespace Models
{
    public class Purchase
    {
        public DateTime Date { get; set; }
        public string Productname { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
    }
}
