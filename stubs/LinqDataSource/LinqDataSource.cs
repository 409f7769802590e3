// Stand-in for the LinqDataSource of System.Web.Extensions. Mono's own ignores Where, OrderBy,
// GroupBy and the page size, and SQL Server is not here: this one opens the context on the SQLite
// file that the context's connection string names, filters and sorts there with Dynamic LINQ, and
// groups, selects and pages in memory. Only the members that WebApplication1 calls are here.
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Dynamic.Core;
using Mono.Data.Sqlite;

namespace System.Web.UI.WebControls
{
    public class LinqDataSource
    {
        public string ContextTypeName { get; set; }
        public string TableName { get; set; }
        public string Select { get; set; }
        public string GroupBy { get; set; }

        protected LinqDataSourceView GetView(string viewName)
        {
            return new LinqDataSourceView(this);
        }
    }

    public class LinqDataSourceView
    {
        private readonly LinqDataSource owner;

        public LinqDataSourceView(LinqDataSource owner)
        {
            this.owner = owner;
        }

        public string OrderBy { get; set; }
        public string Where { get; set; }

        public IEnumerable Select(DataSourceSelectArguments arguments)
        {
            var contextType = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(owner.ContextTypeName))
                .First(type => type != null);
            string connectionString;
            using (var configured = (DataContext)Activator.CreateInstance(contextType))
            {
                connectionString = configured.Connection.ConnectionString;
            }

            IQueryable rows;
            using (var context = (DataContext)Activator.CreateInstance(contextType, new SqliteConnection(connectionString)))
            {
                var query = (IQueryable)contextType.GetProperty(owner.TableName).GetValue(context, null);
                if (!string.IsNullOrEmpty(Where))
                {
                    query = query.Where(Where);
                }
                if (!string.IsNullOrEmpty(OrderBy))
                {
                    query = query.OrderBy(OrderBy);
                }
                // SQLite takes no TOP and Dynamic LINQ's group keys have no SQL, so the rest runs in memory.
                rows = ((IEnumerable)Activator.CreateInstance(typeof(List<>).MakeGenericType(query.ElementType), query)).AsQueryable();
            }

            if (!string.IsNullOrEmpty(owner.GroupBy))
            {
                rows = rows.GroupBy(owner.GroupBy, "it");
            }
            if (!string.IsNullOrEmpty(owner.Select))
            {
                rows = rows.Select(owner.Select);
            }
            if (arguments.RetrieveTotalRowCount)
            {
                arguments.TotalRowCount = rows.Count();
            }
            if (arguments.MaximumRows > 0)
            {
                rows = rows.Skip(arguments.StartRowIndex).Take(arguments.MaximumRows);
            }
            return rows;
        }
    }
}
