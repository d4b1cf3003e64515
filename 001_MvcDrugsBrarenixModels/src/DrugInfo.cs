/*
 * One text entry about a drug, linked to its owner through DrugId.
 */
namespace MvcDrugsBrarenix.Models
{
    public class DrugInfo
    {
        public int DrugInfoId { get; set; }
        public string Info { get; set; }

        public int DrugId { get; set; }
    }
}
