/*
 * One text entry about a disease, linked to its owner through DiseaseId.
 */
namespace MvcDrugsBrarenix.Models
{
    public class DiseaseInfo
    {
        public int DiseaseInfoId { get; set; }
        public string Info { get; set; }

        public int DiseaseId { get; set; }
    }
}
