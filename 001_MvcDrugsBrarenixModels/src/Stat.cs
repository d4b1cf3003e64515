/*
 * Row type for the context's Stats set, holding a website, page, date, IP address, name,
 * Navigateur and Os.
 */
using System;

namespace MvcDrugsBrarenix.Models
{
    public class Stat
    {
        /// <summary>
        /// Named with the class plus Id, so Entity Framework treats it as the key by convention.
        /// </summary>
        public int StatId { get; set; }
        public string Website { get; set; }
        public DateTime Date { get; set; }
        public string IpAddress { get; set; }
        public string Name { get; set; }
        public string Navigateur { get; set; }
        public string Os { get; set; }
        public string Page { get; set; }
    }
}
