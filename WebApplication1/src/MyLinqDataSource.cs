/*
 * Runs paged, sorted, filtered and optionally grouped queries through LinqDataSource outside a
 * page, returning rows plus a total count. GetData copies the paging values into select arguments,
 * pushes the sort, filter and group strings onto the view or control, runs Select, then flattens
 * grouped output with Leaves before casting it to T.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication1
{
    public class MyLinqDataSource<T> : LinqDataSource
    {
        public int StartRowIndex { get; set; }
        public int MaximumRows { get; set; }
        public string SortExpression { get; set; }
        public string FilterExpression { get; set; }
        public string GroupExpression { get; set; }

        public ResultData<T> GetData()
        {
            // Get the default view by name
            var view = (LinqDataSourceView)GetView("DefaultView");

            // Create selection Arguments
            var selectArgs = new DataSourceSelectArguments();
            selectArgs.StartRowIndex = StartRowIndex;
            selectArgs.MaximumRows = MaximumRows;
            // Asks the view to fill TotalRowCount during Select, so Count reports every matching
            // row rather than only the returned page.
            selectArgs.RetrieveTotalRowCount = true;

            // Set the sorting
            if (!String.IsNullOrEmpty(SortExpression))
            {
                view.OrderBy = SortExpression;
            }
            // Append the where expression
            if (!string.IsNullOrEmpty(FilterExpression))
            {
                view.Where = FilterExpression;
            }
            // Set the GroupBy expression
            if (!string.IsNullOrEmpty(GroupExpression))
            {
                // Wraps the field list in a dynamic projection, so a GroupExpression of "City,
                // Country" becomes "new(City, Country)".
                GroupBy = string.Format("new({0})", GroupExpression);
            }

            // Grouped results arrive as nested groupings; Leaves unwinds them so Data holds the
            // individual rows rather than the groups.
            var data = view.Select(selectArgs).Leaves<T>().ToList();

            return new ResultData<T>
            {
                Count = selectArgs.TotalRowCount,
                Data = data
            };
        }
    }

    public class ResultData<T>
    {
        public int Count { get; set; }
        public List<T> Data { get; set; }
    }

    // Extension methods
    public static class IGroupingExtensions
    {
        public static IEnumerable Leaves(this IEnumerable groups)
        {
            foreach (var group in groups)
            {
                var innerGroup = group as IEnumerable;
                // Strings are IEnumerable of characters, so they are yielded whole instead of
                // being split into single chars.
                if (innerGroup == null || innerGroup.GetType() == typeof(string))
                {
                    yield return group;
                }
                else
                {
                    foreach (var leave in innerGroup.Leaves())
                    {
                        yield return leave;
                    }
                }
            }
        }

        public static IEnumerable<T> Leaves<T>(this IEnumerable group)
        {
            return group.Leaves().Cast<T>();
        }
    }

}
