/*
 * Turns the grid's sort, filter and group descriptors into text expressions for the service
 * request. Each collection overload formats its items with the single-descriptor overloads and
 * joins them, so an empty collection gives an empty string. Two sorts give "A asc,B desc".
 */
namespace SilverlightApplication1
{
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Data;
    
    public static class DescriptorsExtensions
    {
        public static string ToDynamicLinq(this SortDescriptorCollection source)
        {
            var orderings = new List<string>();
            foreach (SortDescriptor sort in source)
            {                
                orderings.Add(ToDynamicLinq(sort));
            }
            
            return string.Join(",", orderings.ToArray());
        }

        public static string ToDynamicLinq(this FilterDescriptorCollection source)
        {
            var filters = new List<string>();
            // OfType skips descriptors of any other kind, so only distinct-value column filters
            // enter the expression.
            foreach (ColumnFilterDescriptor filter in source.OfType<ColumnFilterDescriptor>())
            {
               filters.Add(string.Format("({0})", ToDynamicLinq(filter)));               
            }

            // Each column's alternatives are joined with "||" in parentheses, so with two columns
            // the service receives "(A == 1 || A == 2) && (B == 3)".
            return string.Join(" && ", filters.ToArray());
        }

        public static string ToDynamicLinq(this GroupDescriptorCollection source)
        {
            // Groups send member names only, such as "A,B".
            return string.Join(",", source.OfType<GroupDescriptor>().Select(d => d.Member).ToArray());
        }

        public static string ToDynamicLinq(this SortDescriptor source)
        {
            // Any direction other than Ascending is written as desc.
            return string.Format("{0} {1}", source.Member, source.SortDirection == System.ComponentModel.ListSortDirection.Ascending ? "asc" : "desc");
        }

        public static string ToDynamicLinq(this GroupDescriptor source)
        {
            return string.Format("{0} {1}", source.Member, source.SortDirection == System.ComponentModel.ListSortDirection.Ascending ? "asc" : "desc");
        }

        public static string ToDynamicLinq(this ColumnFilterDescriptor source)
        {
            var filters = new List<string>();
            foreach (object filter in source.DistinctFilter.DistinctValues)
            {               
                // Strings are quoted, and backslashes are doubled before quotes are escaped so the
                // new escapes are not doubled again: a"b becomes "a\"b". Other values use their
                // default text, so member Age with value 30 gives Age == 30.
                filters.Add(
                    string.Format("{0} == {1}", source.DistinctFilter.Member, filter.GetType() == typeof(string) ? string.Format("\"{0}\"", ((string)filter).Replace("\\", "\\\\").Replace("\"", "\\\"")) : filter));                
            }

            return string.Join(" || ", filters.ToArray());
        }
    }
}
