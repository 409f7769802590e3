namespace SilverlightApplication1.ServiceReference1 {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.NorthwindServiceSoap")]
    public interface NorthwindServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetCustomers", ReplyAction="*")]
        System.IAsyncResult BeginGetCustomers(GetCustomersRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCustomersResponse EndGetCustomers(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDistinctValues", ReplyAction="*")]
        System.IAsyncResult BeginGetDistinctValues(GetDistinctValuesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDistinctValuesResponse EndGetDistinctValues(System.IAsyncResult result);
    }
}
