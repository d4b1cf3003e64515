/*
 * Models a disease as an id, a name and its DiseaseInfo entries.
 */
using System.Collections.Generic;

namespace MvcDrugsBrarenix.Models
{
    public class Disease
    {
        public int DiseaseId { get; set; }
        public string DeceaseName { get; set; }

        public List<DiseaseInfo> DeceaseInfos { get; set; }

        public Disease()
        {
            // The list starts empty so entries can be added without a null check.
            DeceaseInfos = new List<DiseaseInfo>();
        }
    }
}
