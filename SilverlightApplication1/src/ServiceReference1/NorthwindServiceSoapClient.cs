namespace SilverlightApplication1.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NorthwindServiceSoapClient : System.ServiceModel.ClientBase<NorthwindServiceSoap>, NorthwindServiceSoap {
        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate onBeginGetCustomersDelegate;
        
        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate onEndGetCustomersDelegate;
        
        private System.Threading.SendOrPostCallback onGetCustomersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate onBeginGetDistinctValuesDelegate;
        
        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate onEndGetDistinctValuesDelegate;
        
        private System.Threading.SendOrPostCallback onGetDistinctValuesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public NorthwindServiceSoapClient() {
        }
        
        public NorthwindServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NorthwindServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NorthwindServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NorthwindServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetCustomersCompletedEventArgs> GetCustomersCompleted;

        public event System.EventHandler<GetDistinctValuesCompletedEventArgs> GetDistinctValuesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NorthwindServiceSoap.BeginGetCustomers(GetCustomersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomers(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetCustomers(int startRowIndex, int maximumRows, string sortExpression, string filterExpression, string groupExpression, System.AsyncCallback callback, object asyncState) {
            GetCustomersRequest inValue = new GetCustomersRequest();
            inValue.Body = new GetCustomersRequestBody();
            inValue.Body.startRowIndex = startRowIndex;
            inValue.Body.maximumRows = maximumRows;
            inValue.Body.sortExpression = sortExpression;
            inValue.Body.filterExpression = filterExpression;
            inValue.Body.groupExpression = groupExpression;
            return ((NorthwindServiceSoap)(this)).BeginGetCustomers(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomersResponse NorthwindServiceSoap.EndGetCustomers(System.IAsyncResult result) {
            return base.Channel.EndGetCustomers(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private ResultDataOfCustomer EndGetCustomers(System.IAsyncResult result) {
            GetCustomersResponse retVal = ((NorthwindServiceSoap)(this)).EndGetCustomers(result);
            return retVal.Body.GetCustomersResult;
        }
        
        private System.IAsyncResult OnBeginGetCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int startRowIndex = ((int)(inValues[0]));
            int maximumRows = ((int)(inValues[1]));
            string sortExpression = ((string)(inValues[2]));
            string filterExpression = ((string)(inValues[3]));
            string groupExpression = ((string)(inValues[4]));
            return this.BeginGetCustomers(startRowIndex, maximumRows, sortExpression, filterExpression, groupExpression, callback, asyncState);
        }
        
        private object[] OnEndGetCustomers(System.IAsyncResult result) {
            ResultDataOfCustomer retVal = this.EndGetCustomers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomersCompleted(object state) {
            if ((this.GetCustomersCompleted != null)) {
                System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomersCompleted(this, new GetCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomersAsync(int startRowIndex, int maximumRows, string sortExpression, string filterExpression, string groupExpression) {
            this.GetCustomersAsync(startRowIndex, maximumRows, sortExpression, filterExpression, groupExpression, null);
        }
        
        public void GetCustomersAsync(int startRowIndex, int maximumRows, string sortExpression, string filterExpression, string groupExpression, object userState) {
            if ((this.onBeginGetCustomersDelegate == null)) {
                this.onBeginGetCustomersDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate(this.OnBeginGetCustomers);
            }
            if ((this.onEndGetCustomersDelegate == null)) {
                this.onEndGetCustomersDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate(this.OnEndGetCustomers);
            }
            if ((this.onGetCustomersCompletedDelegate == null)) {
                this.onGetCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomersDelegate, new object[] {
                        startRowIndex,
                        maximumRows,
                        sortExpression,
                        filterExpression,
                        groupExpression}, this.onEndGetCustomersDelegate, this.onGetCustomersCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NorthwindServiceSoap.BeginGetDistinctValues(GetDistinctValuesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDistinctValues(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetDistinctValues(string fieldName, System.AsyncCallback callback, object asyncState) {
            GetDistinctValuesRequest inValue = new GetDistinctValuesRequest();
            inValue.Body = new GetDistinctValuesRequestBody();
            inValue.Body.fieldName = fieldName;
            return ((NorthwindServiceSoap)(this)).BeginGetDistinctValues(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDistinctValuesResponse NorthwindServiceSoap.EndGetDistinctValues(System.IAsyncResult result) {
            return base.Channel.EndGetDistinctValues(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private ArrayOfAnyType EndGetDistinctValues(System.IAsyncResult result) {
            GetDistinctValuesResponse retVal = ((NorthwindServiceSoap)(this)).EndGetDistinctValues(result);
            return retVal.Body.GetDistinctValuesResult;
        }
        
        private System.IAsyncResult OnBeginGetDistinctValues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fieldName = ((string)(inValues[0]));
            return this.BeginGetDistinctValues(fieldName, callback, asyncState);
        }
        
        private object[] OnEndGetDistinctValues(System.IAsyncResult result) {
            ArrayOfAnyType retVal = this.EndGetDistinctValues(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDistinctValuesCompleted(object state) {
            if ((this.GetDistinctValuesCompleted != null)) {
                System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDistinctValuesCompleted(this, new GetDistinctValuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDistinctValuesAsync(string fieldName) {
            this.GetDistinctValuesAsync(fieldName, null);
        }
        
        public void GetDistinctValuesAsync(string fieldName, object userState) {
            if ((this.onBeginGetDistinctValuesDelegate == null)) {
                this.onBeginGetDistinctValuesDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate(this.OnBeginGetDistinctValues);
            }
            if ((this.onEndGetDistinctValuesDelegate == null)) {
                this.onEndGetDistinctValuesDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate(this.OnEndGetDistinctValues);
            }
            if ((this.onGetDistinctValuesCompletedDelegate == null)) {
                this.onGetDistinctValuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDistinctValuesCompleted);
            }
            base.InvokeAsync(this.onBeginGetDistinctValuesDelegate, new object[] {
                        fieldName}, this.onEndGetDistinctValuesDelegate, this.onGetDistinctValuesCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }

        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NorthwindServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<NorthwindServiceSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override NorthwindServiceSoap CreateChannel() {
            return new NorthwindServiceSoapClientChannel(this);
        }
        
        private class NorthwindServiceSoapClientChannel : System.ServiceModel.ClientBase<NorthwindServiceSoap>.ChannelBase<NorthwindServiceSoap>, NorthwindServiceSoap {
            
            public NorthwindServiceSoapClientChannel(System.ServiceModel.ClientBase<NorthwindServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetCustomers(GetCustomersRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomers", _args, callback, asyncState);
                return _result;
            }
            
            public GetCustomersResponse EndGetCustomers(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetCustomersResponse _result = ((GetCustomersResponse)(base.EndInvoke("GetCustomers", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDistinctValues(GetDistinctValuesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDistinctValues", _args, callback, asyncState);
                return _result;
            }
            
            public GetDistinctValuesResponse EndGetDistinctValues(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetDistinctValuesResponse _result = ((GetDistinctValuesResponse)(base.EndInvoke("GetDistinctValues", _args, result)));
                return _result;
            }
        }
    }
}
