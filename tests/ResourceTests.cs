/*
 * Checks the resource texts: no public string property is null or empty, and a culture with no
 * texts of its own gets the English ones.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using PortableTraduction;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void EveryPropertyGivesItsText()
        {
            var empty = typeof(Resource).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                .Select(p => p.Name)
                .ToList();

            Assert.Empty(empty);
            Assert.Equal("Number of sales per month", Resource.numberofsalepermonth);
        }

        [Fact]
        public void CultureWithoutItsOwnTextFallsBackToEnglish()
        {
            // Culture is static, so the old value is put back in finally even when the assertion
            // fails, which keeps other tests unaffected.
            CultureInfo before = Resource.Culture;
            try
            {
                Resource.Culture = new CultureInfo("ar");
                Assert.Equal("Add customer", Resource.addcustomer);
            }
            finally
            {
                Resource.Culture = before;
            }
        }
    }
}
