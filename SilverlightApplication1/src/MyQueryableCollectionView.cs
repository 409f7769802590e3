/*
 * Collection view for items that arrive already paged, sorted and filtered by the service, with
 * internal setters for the loading state and the server's total count.
 */
namespace SilverlightApplication1
{
    using System.Collections;
    using System.Linq;
    using Telerik.Windows.Data;

    public class MyQueryableCollectionView : QueryableCollectionView
    {
        public MyQueryableCollectionView(IEnumerable source)
            : base(source)
        {

        }

        protected override IQueryable CreateView()
        {
            // Only grouping is applied on the client.
            if (!IsGrouped)
                return QueryableSourceCollection;

            return QueryableSourceCollection.GroupBy(GroupDescriptors);            
        }

        internal void SetTotalItemsCount(int count)
        {
            this.TotalItemCount = count;
        }

        internal void SetIsLoading(bool value)
        {
            this.IsLoading = value;
        }
    }
}
