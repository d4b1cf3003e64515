/*
 * Checks the Entity Framework 6 mapping of MyContext without a database: it builds the model
 * against a fixed SQL Server manifest, then reads the store metadata for table names and keys, and
 * the conceptual associations for the links from each info to its owner.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using System.Linq;
using MvcDrugsBrarenix.Models;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Lets EF6 build MyContext's model for SQL Server without connecting to one.
        /// </summary>
        private class NoServerConfiguration : DbConfiguration
        {
            public NoServerConfiguration()
            {
                // Registers the SQL Server provider under its invariant name so that the model can
                // be built for that provider.
                SetProviderFactory("System.Data.SqlClient", SqlClientFactory.Instance);
                SetProviderServices("System.Data.SqlClient", SqlProviderServices.Instance);
                // The manifest token would otherwise be found by opening a connection, and a fixed
                // answer avoids that.
                SetManifestTokenResolver(new FixedToken());
                // A null initializer means the context never tries to create or check a database.
                SetDatabaseInitializer<MyContext>(null);
            }
        }

        private class FixedToken : IManifestTokenResolver
        {
            public string ResolveManifestToken(System.Data.Common.DbConnection connection) => "2012";
        }

        [Fact]
        public void FiveSetsMapToKeyedTablesAndEachInfoBelongsToOneOwner()
        {
            // The configuration has to be set before the first context is made, because EF6 fixes
            // it once it is in use.
            DbConfiguration.SetConfiguration(new NoServerConfiguration());
            using (var context = new MyContext())
            {
                MetadataWorkspace workspace = ((IObjectContextAdapter)context).ObjectContext.MetadataWorkspace;
                var store = workspace.GetItems<EntityContainer>(DataSpace.SSpace).Single();
                // Maps each table name to its key names joined by commas, e.g. "Drugs" to
                // "DrugId".
                var tables = store.BaseEntitySets.OfType<EntitySet>()
                    .ToDictionary(s => s.Table, s => string.Join(",", s.ElementType.KeyMembers.Select(k => k.Name)));

                Assert.Equal("StatId", tables["Stats"]);
                Assert.Equal("DrugId", tables["Drugs"]);
                Assert.Equal("DrugInfoId", tables["DrugInfoes"]);
                Assert.Equal("DiseaseId", tables["Diseases"]);
                Assert.Equal("DiseaseInfoId", tables["DiseaseInfoes"]);
                // Exactly five tables, so no extra entity or link table is mapped.
                Assert.Equal(5, tables.Count);

                var associations = workspace.GetItems<AssociationType>(DataSpace.CSpace);
                AssertOneOwner(associations, "Drug", "DrugInfo", "DrugId");
                AssertOneOwner(associations, "Disease", "DiseaseInfo", "DiseaseId");
            }
        }

        private static void AssertOneOwner(IEnumerable<AssociationType> associations, string owner, string info, string foreignKey)
        {
            // Single fails the test when there is no association from the owner to the info, or
            // more than one.
            var constraint = associations.Select(a => a.Constraint)
                .Single(c => c.FromRole.GetEntityType().Name == owner && c.ToRole.GetEntityType().Name == info);
            Assert.Equal(RelationshipMultiplicity.One, constraint.FromRole.RelationshipMultiplicity);
            Assert.Equal(RelationshipMultiplicity.Many, constraint.ToRole.RelationshipMultiplicity);
            Assert.Equal(foreignKey, constraint.ToProperties.Single().Name);
        }
    }
}
