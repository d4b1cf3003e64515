/*
 * Entity Framework context exposing sets for stats, drugs, diseases and their info entries.
 */
using System;
using System.Data.Entity;

namespace MvcDrugsBrarenix.Models
{
    public class MyContext : DbContext
    {
        private EventHandler SendingRequest;

        public DbSet<Stat> Stats { get; set; }

        public DbSet<Drug> Drugs { get; set; }
        public DbSet<DrugInfo> DrugInfos { get; set; }

        public DbSet<Disease> Diseases { get; set; }
        public DbSet<DiseaseInfo> DiseaseInfos { get; set; }

        public MyContext()
            : base("MyContext")
        {
        }
    }
}
