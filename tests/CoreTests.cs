/*
 * Tests the XML repository, the configuration cache and the deep copy, each test in its own
 * temporary current directory so that no stored file carries over from one test to the next; the
 * named collection keeps tests that share it from running at the same time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dao;
using Models;
using Utility;
using Xunit;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Each test runs in a new temporary current directory, where the repositories keep their files.
    /// </summary>
    [Collection("current directory")]
    public class CoreTests : IDisposable
    {
        private readonly string before = Environment.CurrentDirectory;
        /// <summary>
        /// Made anew for each test, because xUnit builds a new instance of the class for every
        /// test.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        public CoreTests()
        {
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // Restore the old directory first, so the folder being deleted is no longer the
            // current one.
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RepositoryReadsBackWhatAnotherAddedOrSavedOldestFirst()
        {
            IRepository<Customer> writer = new Repository<Customer>();
            writer.Add(new Customer { Fullname = "Ann" });
            writer.Add(new Customer { Fullname = "Bob" });

            // A second repository reads the file afresh, showing that the data lives in the file
            // and not in the writer.
            List<Customer> read = new Repository<Customer>().GetAll();
            Assert.Equal(new[] { "Ann", "Bob" }, read.Select(c => c.Fullname));

            read[0].Phone = "555";
            // Save replaces everything: keeping only Ann leaves a single item, which carries the
            // new phone.
            writer.Save(read.Take(1).ToList());
            Assert.Equal("555", new Repository<Customer>().GetAll().Single().Phone);
        }

        [Fact]
        public void TheConfIsNewWhileNoneIsStoredThenTheLastAdded()
        {
            // Passing true forces a read, because the singleton may still hold a configuration
            // from an earlier test.
            Assert.Equal(new Configuration().ToString(), SecurityBlock.Instance.TheConf(true).ToString());

            new Repository<Configuration>().Add(new Configuration { Companyname = "Shop", Companymail = "shop@example.com", Companyphone = "555", Password = "secret" });
            Configuration conf = SecurityBlock.Instance.TheConf(true);

            Assert.Equal("Shop", conf.Companyname);
            Assert.NotEqual(new Configuration().ToString(), conf.ToString());
        }

        [Fact]
        public void CloneObjectGivesAnIndependentCopy()
        {
            var original = new Configuration { Companyname = "Shop", Extrainformation = "20" };
            var copy = (Configuration)original.CloneObject();
            copy.Extrainformation = "21";

            Assert.Equal("Shop", copy.Companyname);
            Assert.Equal("20", original.Extrainformation);
            Assert.Null(((object)null).CloneObject());
        }
    }
}
