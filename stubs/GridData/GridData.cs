// Stand-in for the grid's data library (namespaces Telerik.Windows.Data and
// Telerik.Windows.Controls.GridView), which no package registry serves. Only what
// SilverlightApplication1 and its host call is here: a view whose descriptor collections, page moves
// and Refresh raise CollectionChanged, a collection whose notifications can be held back, the
// descriptors, and the grouping that the view's CreateView calls.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Telerik.Windows.Data
{
    public class QueryableCollectionView : IEnumerable, INotifyCollectionChanged
    {
        public QueryableCollectionView(IEnumerable source)
        {
            QueryableSourceCollection = source.AsQueryable();
            SortDescriptors = new SortDescriptorCollection();
            FilterDescriptors = new FilterDescriptorCollection();
            GroupDescriptors = new GroupDescriptorCollection();
            SortDescriptors.CollectionChanged += (sender, e) => Refresh();
            FilterDescriptors.CollectionChanged += (sender, e) => Refresh();
            GroupDescriptors.CollectionChanged += (sender, e) => Refresh();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public IQueryable QueryableSourceCollection { get; private set; }
        public SortDescriptorCollection SortDescriptors { get; private set; }
        public FilterDescriptorCollection FilterDescriptors { get; private set; }
        public GroupDescriptorCollection GroupDescriptors { get; private set; }
        public bool IsGrouped { get { return GroupDescriptors.Count > 0; } }
        public int PageSize { get; set; }
        public int PageIndex { get; private set; }
        public int TotalItemCount { get; protected set; }
        public bool IsLoading { get; protected set; }

        public void MoveToFirstPage()
        {
            MoveToPage(0);
        }

        /// <summary>
        /// This stub accepts any index and returns nothing, whereas Telerik's MoveToPage returns a
        /// bool and refuses an index outside the pages.
        /// </summary>
        public void MoveToPage(int pageIndex)
        {
            PageIndex = pageIndex;
            Refresh();
        }

        public void Refresh()
        {
            var handler = CollectionChanged;
            if (handler != null)
            {
                handler(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// This stub returns the source untouched and never reads PageSize, whereas Telerik's view
        /// sorts, filters, groups and pages it by its descriptors. Here only an override can change
        /// what is enumerated.
        /// </summary>
        protected virtual IQueryable CreateView()
        {
            return QueryableSourceCollection;
        }

        public IEnumerator GetEnumerator()
        {
            return CreateView().GetEnumerator();
        }
    }

    public class RadObservableCollection<T> : ObservableCollection<T>
    {
        private bool suspended;

        public void SuspendNotifications()
        {
            suspended = true;
        }

        public void ResumeNotifications()
        {
            suspended = false;
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!suspended)
            {
                base.OnCollectionChanged(e);
            }
        }
    }

    public class SortDescriptor
    {
        public string Member { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class GroupDescriptor
    {
        public string Member { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    public class SortDescriptorCollection : ObservableCollection<SortDescriptor>
    {
    }

    public class FilterDescriptorCollection : ObservableCollection<object>
    {
    }

    public class GroupDescriptorCollection : ObservableCollection<GroupDescriptor>
    {
    }

    public static class QueryableExtensions
    {
        // One level of IGrouping<object, object> a descriptor, the first outermost, each level's
        // keys ordered as its descriptor's SortDirection says.
        public static IQueryable GroupBy(this IQueryable source, GroupDescriptorCollection groupDescriptors)
        {
            return GroupBy(source.Cast<object>(), groupDescriptors.ToList()).AsQueryable();
        }

        private static IEnumerable<object> GroupBy(IEnumerable<object> items, List<GroupDescriptor> descriptors)
        {
            if (descriptors.Count == 0)
            {
                return items;
            }

            var descriptor = descriptors[0];
            var rest = descriptors.Skip(1).ToList();
            var groups = items.GroupBy(item => item.GetType().GetProperty(descriptor.Member).GetValue(item, null));
            groups = descriptor.SortDirection == ListSortDirection.Ascending
                ? groups.OrderBy(group => group.Key)
                : groups.OrderByDescending(group => group.Key);
            // Each group's elements are grouped by the remaining descriptors, under the group's key.
            return groups
                .SelectMany(group => GroupBy(group, rest), (group, element) => new KeyValuePair<object, object>(group.Key, element))
                .GroupBy(pair => pair.Key, pair => pair.Value);
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    using System.Collections.Generic;

    public class ColumnFilterDescriptor
    {
        public ColumnFilterDescriptor(string member, IEnumerable<object> distinctValues)
        {
            DistinctFilter = new DistinctValuesFilterDescriptor { Member = member, DistinctValues = distinctValues.ToList() };
        }

        public DistinctValuesFilterDescriptor DistinctFilter { get; private set; }
    }

    public class DistinctValuesFilterDescriptor
    {
        public string Member { get; set; }
        public IList<object> DistinctValues { get; set; }
    }
}
