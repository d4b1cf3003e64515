/*
 * Models a drug as an id, a name and its DrugInfo entries.
 */
using System.Collections.Generic;

namespace MvcDrugsBrarenix.Models
{
    public class Drug
    {
        public int DrugId { get; set; }
        public string DrugName { get; set; }

        public List<DrugInfo> DrugInfos { get; set; }

        public Drug()
        {
            // The list starts empty so entries can be added without a null check.
            DrugInfos = new List<DrugInfo>();
        }
    }
}
