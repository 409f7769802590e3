// Stand-in for the browser plug-in and the page that holds the grid: it creates MyDataContext as the
// page does, plays the grid actions given on its command line and prints what the grid would show.
namespace SilverlightApplication1.Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using SilverlightApplication1.ServiceReference1;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Data;

    public static class Program
    {
        /// <summary>
        /// Plays the arguments as groups of tokens: an action, a member, and for sort and filter
        /// one more token. It returns 0 when every action ran and 2 at the first unknown action. A
        /// missing token makes Dequeue throw, and a non-numeric page index makes int.Parse throw.
        /// </summary>
        public static int Main(string[] args)
        {
            var context = new MyDataContext();
            var data = context.Data;
            // Added after MyDataContext's own handler, so it runs once the new page is in place.
            var replied = new AutoResetEvent(false);
            context.Client.GetCustomersCompleted += (sender, e) =>
            {
                // A failed load is only reported. The event is still set, so the wait does not
                // time out, and the page printed next is whatever the view then holds.
                if (e.Error != null)
                {
                    Console.Error.WriteLine("error: {0}", e.Error.Message);
                }
                replied.Set();
            };
            context.Client.GetDistinctValuesCompleted += (sender, e) =>
            {
                // Each distinct value is printed with its ToString, separated by commas.
                Console.WriteLine("distinct: {0}", string.Join(", ", e.Result));
                replied.Set();
            };
            Wait(replied);
            Print(data);

            // For example, "sort City desc page 2" sorts by City descending, prints the page, then
            // moves to page 2 and prints again.
            var actions = new Queue<string>(args);
            while (actions.Count > 0)
            {
                var action = actions.Dequeue();
                var member = actions.Dequeue();
                switch (action)
                {
                    case "sort":
                        // Any third token other than "desc", including a misspelt one, gives
                        // ascending.
                        var direction = actions.Dequeue() == "desc" ? ListSortDirection.Descending : ListSortDirection.Ascending;
                        data.SortDescriptors.Add(new SortDescriptor { Member = member, SortDirection = direction });
                        break;
                    case "filter":
                        // "UK,Germany" becomes two string values. A value that itself contains a
                        // comma cannot be given.
                        data.FilterDescriptors.Add(new ColumnFilterDescriptor(member, actions.Dequeue().Split(',')));
                        break;
                    case "group":
                        data.GroupDescriptors.Add(new GroupDescriptor { Member = member });
                        break;
                    case "page":
                        data.MoveToPage(int.Parse(member));
                        break;
                    case "distinct":
                        // Both handlers set the same event, so the wait ends with this reply. The
                        // grid is unchanged, so it is not printed again.
                        context.Client.GetDistinctValuesAsync(member);
                        Wait(replied);
                        continue;
                    default:
                        Console.Error.WriteLine("unknown action {0}: use sort Member asc|desc, filter Member v1,v2, group Member, page N, distinct Member", action);
                        return 2;
                }
                // The grid is printed only after a reply has set the event.
                Wait(replied);
                Print(data);
            }
            return 0;
        }

        /// <summary>
        /// The wait consumes the signal, so each reply releases exactly one wait.
        /// </summary>
        private static void Wait(WaitHandle replied)
        {
            if (!replied.WaitOne(TimeSpan.FromSeconds(30)))
            {
                throw new TimeoutException("The service did not answer.");
            }
        }

        private static void Print(MyQueryableCollectionView data)
        {
            Console.WriteLine("page {0}, total {1}", data.PageIndex, data.TotalItemCount);
            Print(data, "  ");
        }

        /// <summary>
        /// Each group level adds two spaces of indent under its key. Any item that is not a group
        /// must be a Customer, or the cast throws.
        /// </summary>
        private static void Print(IEnumerable items, string indent)
        {
            foreach (object item in items)
            {
                var group = item as IGrouping<object, object>;
                if (group != null)
                {
                    Console.WriteLine("{0}{1}", indent, group.Key);
                    Print(group, indent + "  ");
                }
                else
                {
                    var customer = (Customer)item;
                    Console.WriteLine("{0}{1}  {2}  {3}  {4}", indent, customer.CustomerID, customer.CompanyName, customer.City, customer.Country);
                }
            }
        }
    }
}
