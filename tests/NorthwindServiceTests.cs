/*
 * Calls NorthwindService directly and checks that GetCustomers applies the given Dynamic LINQ
 * sort, filter and grouping, pages the result, and reports the filtered count. It also checks that
 * GetDistinctValues gives each value once.
 */
using System.Linq;
using WebApplication1;
using Xunit;

namespace Tests
{
    public class NorthwindServiceTests
    {
        [Fact]
        public void GetCustomersSortsFiltersAndPagesWithTheFilteredCount()
        {
            // Of the 18 UK and German customers, skipping 10 and taking 10 leaves the last 8 by
            // company name.
            var result = new NorthwindService().GetCustomers(10, 10, "CompanyName asc", "Country == \"UK\" || Country == \"Germany\"", null);

            Assert.Equal(18, result.Count);
            Assert.Equal(
                new[] { "KOENE", "LEHMS", "MORGK", "NORTS", "OTTIK", "QUICK", "SEVES", "TOMSP" },
                result.Data.Select(c => c.CustomerID));
        }

        [Fact]
        public void GetCustomersGroupedPagesTheGroupsAndFlattensThem()
        {
            // Paging works on the groups: skipping Brazil and taking two leaves France and
            // Germany. Their 3 and 11 customers come back flat, while Count gives the 7 groups.
            var result = new NorthwindService().GetCustomers(1, 2, "Country asc", "", "Country");

            Assert.Equal(7, result.Count);
            Assert.Equal(
                Enumerable.Repeat("France", 3).Concat(Enumerable.Repeat("Germany", 11)),
                result.Data.Select(c => c.Country));
        }

        [Fact]
        public void GetDistinctValuesGivesEachValueOnce()
        {
            var values = new NorthwindService().GetDistinctValues("Country");

            Assert.Equal(
                new[] { "Brazil", "France", "Germany", "Mexico", "Spain", "UK", "USA" },
                values.Cast<string>().OrderBy(v => v, System.StringComparer.Ordinal));
        }
    }
}
