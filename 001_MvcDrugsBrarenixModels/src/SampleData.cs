/*
 * Drops and recreates the database when the model changes; seeding adds nothing beyond the base.
 */
using System.Data.Entity;

namespace MvcDrugsBrarenix.Models
{
    public class SampleData : DropCreateDatabaseIfModelChanges<MyContext>
    {
        protected override void Seed(MyContext context)
        {
            base.Seed(context);
        }
    }
}
