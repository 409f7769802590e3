/*
 * Tests the Silverlight client's side in two ways. The first set checks the Dynamic LINQ strings
 * that ToDynamicLinq builds from the grid's sort, filter and group descriptors. The second drives
 * MyDataContext and the service client against a running service and checks the pages, counts and
 * groups it gets back. Each service test sets an AutoResetEvent from a completion handler and
 * waits at most 30 seconds for it before asserting. The expected IDs and counts depend on the
 * customers in the service's database.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using SilverlightApplication1;
using SilverlightApplication1.ServiceReference1;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Xunit;

namespace Tests
{
    public class DescriptorsExtensionsTests
    {
        [Fact]
        public void SortDescriptorsGiveEachMemberWithItsDirection()
        {
            var sorts = new SortDescriptorCollection
            {
                new SortDescriptor { Member = "Country", SortDirection = ListSortDirection.Ascending },
                new SortDescriptor { Member = "City", SortDirection = ListSortDirection.Descending },
            };

            // Each sort becomes "Member asc" or "Member desc", joined by commas with no space.
            Assert.Equal("Country asc,City desc", sorts.ToDynamicLinq());
        }

        [Fact]
        public void FilterOnTwoColumnsParenthesisesEachColumnAndQuotesOnlyStrings()
        {
            var filters = new FilterDescriptorCollection
            {
                new ColumnFilterDescriptor("Country", new object[] { "UK", "Germany" }),
                new ColumnFilterDescriptor("Orders", new object[] { 3 }),
            };

            // Each column's values become ORed comparisons inside parentheses, and the columns are
            // joined with &&. The string "UK" is quoted, while the int 3 is written bare.
            Assert.Equal("(Country == \"UK\" || Country == \"Germany\") && (Orders == 3)", filters.ToDynamicLinq());
        }

        [Fact]
        public void GroupDescriptorsGiveTheirMembers()
        {
            var groups = new GroupDescriptorCollection
            {
                new GroupDescriptor { Member = "Country" },
                new GroupDescriptor { Member = "City", SortDirection = ListSortDirection.Descending },
            };

            // Only the members appear. City's Descending direction leaves no mark in the string.
            Assert.Equal("Country,City", groups.ToDynamicLinq());
        }

        [Fact]
        public void EmptyCollectionsGiveEmptyStrings()
        {
            Assert.Equal("", new SortDescriptorCollection().ToDynamicLinq());
            Assert.Equal("", new FilterDescriptorCollection().ToDynamicLinq());
            Assert.Equal("", new GroupDescriptorCollection().ToDynamicLinq());
        }
    }

    // Against the service that ./run.sh test starts.
    public class MyDataContextTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own context and its
        /// own event.
        /// </summary>
        private readonly MyDataContext context = new MyDataContext();
        private readonly AutoResetEvent replied = new AutoResetEvent(false);

        private static void Wait(WaitHandle replied)
        {
            // A missed reply fails the test with a message instead of hanging it.
            Assert.True(replied.WaitOne(TimeSpan.FromSeconds(30)), "The service did not answer.");
        }

        // The grid's first load; the handler is added after MyDataContext's own, so it runs once the
        // new page is in place.
        private MyQueryableCollectionView Load()
        {
            var data = context.Data;
            context.Client.GetCustomersCompleted += (sender, e) => replied.Set();
            Wait(replied);
            return data;
        }

        [Fact]
        public void DataLoadsTheFirstPageAndReloadsItSortedAndPaged()
        {
            var data = Load();
            // The first load reports 30 customers in all and shows a page of 10.
            Assert.Equal(30, data.TotalItemCount);
            Assert.Equal(10, data.Cast<Customer>().Count());

            data.SortDescriptors.Add(new SortDescriptor { Member = "CompanyName", SortDirection = ListSortDirection.Descending });
            Wait(replied);
            Assert.Equal(
                new[] { "TOMSP", "SEVES", "QUICK", "PARIS", "OTTIK", "NORTS", "MORGK", "LEHMS", "KOENE", "ISLAT" },
                data.Cast<Customer>().Select(c => c.CustomerID));

            // Page 2 is the third page, so with 30 customers sorted by company name descending it
            // holds rows 20 to 29, which ends at ALFKI.
            data.MoveToPage(2);
            Wait(replied);
            Assert.Equal(
                new[] { "CENTC", "BOLID", "BONAP", "BLONP", "BLAUS", "BSBEV", "AROUT", "ANTON", "ANATR", "ALFKI" },
                data.Cast<Customer>().Select(c => c.CustomerID));
        }

        [Fact]
        public void AFailedReloadEndsLoadingAndTheNextChangeReloads()
        {
            var data = Load();
            var unknown = new SortDescriptor { Member = "NoSuchColumn" };

            // The reload with an unknown member fails. Load's handler sets the event on any
            // completion, so the wait still returns. Loading must then have ended, and the earlier
            // total of 30 must be kept.
            data.SortDescriptors.Add(unknown);
            Wait(replied);
            Assert.False(data.IsLoading);
            Assert.Equal(30, data.TotalItemCount);

            // Removing the bad descriptor must trigger a reload that succeeds.
            data.SortDescriptors.Remove(unknown);
            Wait(replied);
            Assert.Equal(10, data.Cast<Customer>().Count());
        }

        [Fact]
        public void GroupedDataShowsTheGroupsUnderOrderedKeys()
        {
            var data = Load();

            data.GroupDescriptors.Add(new GroupDescriptor { Member = "Country", SortDirection = ListSortDirection.Descending });
            Wait(replied);

            // When grouped, the total counts the 7 countries rather than the customers. The keys
            // run descending, so groups[4] is Germany, which holds 11 customers.
            Assert.Equal(7, data.TotalItemCount);
            var groups = data.Cast<IGrouping<object, object>>().ToList();
            Assert.Equal(new object[] { "USA", "UK", "Spain", "Mexico", "Germany", "France", "Brazil" }, groups.Select(g => g.Key));
            Assert.Equal(11, groups[4].Count());
        }

        [Fact]
        public void GetDistinctValuesAsyncGivesEachValueOfTheColumnOnce()
        {
            // A bare client with its own local event, independent of the test's context.
            var client = new NorthwindServiceSoapClient();
            ArrayOfAnyType values = null;
            var replied = new AutoResetEvent(false);
            client.GetDistinctValuesCompleted += (sender, e) =>
            {
                values = e.Result;
                replied.Set();
            };

            client.GetDistinctValuesAsync("Country");
            Wait(replied);

            // Ordinal sorting makes the check ignore the service's order. "UK" comes before "USA"
            // because 'K' sorts before 'S'.
            Assert.Equal(
                new[] { "Brazil", "France", "Germany", "Mexico", "Spain", "UK", "USA" },
                values.Cast<string>().OrderBy(v => v, StringComparer.Ordinal));
        }
    }
}
