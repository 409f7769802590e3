/*
 * Exposes the Customers table through ASMX web methods built on MyLinqDataSource, one returning a
 * page of customers and one returning the distinct values of a single field. Each call builds a
 * fresh data source, points it at NorthwindDataContext, sets its options and calls GetData.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web.Services;

namespace WebApplication1
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class NorthwindService : WebService
    {
        [WebMethod]
        public ResultData<Customer> GetCustomers(
            int startRowIndex,
            int maximumRows,
            string sortExpression,
            string filterExpression,
            string groupExpression)
        {
            var dataSource = new MyLinqDataSource<Customer>();
            // The context is named by its full type name string, and TableName must match the
            // Customers property on that context.
            dataSource.ContextTypeName = typeof(NorthwindDataContext).ToString();
            dataSource.TableName = "Customers";
            dataSource.StartRowIndex = startRowIndex;
            dataSource.MaximumRows = maximumRows;
            dataSource.SortExpression = sortExpression;
            dataSource.FilterExpression = filterExpression;
            dataSource.GroupExpression = groupExpression;

            return dataSource.GetData();
        }

        [WebMethod]
        public List<object> GetDistinctValues(string fieldName)
        {
            var dataSource = new MyLinqDataSource<object>();
            dataSource.ContextTypeName = typeof(NorthwindDataContext).ToString();
            dataSource.TableName = "Customers";
            // Select projects just the one field, and Distinct then compares the fetched values in
            // memory by their default equality.
            dataSource.Select = fieldName;
            var result = dataSource.GetData().Data;
            return result.Distinct().ToList();
        }
    }
}
