/*
 * Keeps a ten-row paged customer view in sync with the web service. The Data getter builds the
 * view on first access, hooks the completion event and sends the first request. Each reply
 * replaces the items and the total count. Once a reply is in, the next change notification from
 * the view sends a new request built from its current page, sort, filter and group settings.
 */
using SilverlightApplication1.ServiceReference1;
using Telerik.Windows.Data;

namespace SilverlightApplication1
{
    public class MyDataContext
    {
        private NorthwindServiceSoapClient _Client;
        public NorthwindServiceSoapClient Client
        {
            get
            {
                if (_Client == null)
                {
                    _Client = new NorthwindServiceSoapClient();
                }

                return _Client;
            }
        }

        private MyQueryableCollectionView _Data;
        public MyQueryableCollectionView Data
        {
            get
            {
                if (_Data == null)
                {
                    RadObservableCollection<Customer> collection = new RadObservableCollection<Customer>();
                    _Data = new MyQueryableCollectionView(collection);
                    _Data.PageSize = 10;
                    _Data.MoveToFirstPage();

                    Client.GetCustomersCompleted += (s, args) =>
                        {
                            if (args.Error != null)
                            {
                                // A failed call keeps the current page; loading ends and the next
                                // change reloads.
                                _Data.SetIsLoading(false);
                                _Data.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CollectionChanged);
                                return;
                            }

                            // Suspending notifications reports the Clear and AddRange together on
                            // resume rather than item by item.
                            collection.SuspendNotifications();
                            collection.Clear();
                            collection.AddRange(args.Result.Data);
                            collection.ResumeNotifications();
                            _Data.SetIsLoading(false);
                            _Data.Refresh();
                            // The server's count, not the loaded page, sets how many pages the
                            // view reports.
                            _Data.SetTotalItemsCount(args.Result.Count);
                            // Reattached only after the reply's changes are applied, so loading
                            // the results does not start another request.
                            _Data.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CollectionChanged);
                        };

                    Refresh();
                }

                return _Data;
            }
        }

        void CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Detaching first means one change sends one request until a reply reattaches the
            // handler.
            _Data.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CollectionChanged);
            _Data.SetIsLoading(true);
            Refresh();
        }

        private void Refresh()
        {
            // The start row is page index times page size, so page 2 gives row 20.
            Client.GetCustomersAsync(_Data.PageIndex * _Data.PageSize, _Data.PageSize, _Data.SortDescriptors.ToDynamicLinq(), _Data.FilterDescriptors.ToDynamicLinq(), _Data.GroupDescriptors.ToDynamicLinq());
        }
    }
}
