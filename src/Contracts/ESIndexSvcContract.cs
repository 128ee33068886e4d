namespace Ice.Contracts
{
    using System;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using Ice;
    using Ice.Lib;
    using Ice.Common;
    using Ice.Tablesets;
    
    
    [ServiceContractAttribute(Namespace="Ice:Lib:ESIndex")]
    [UseIceSurrogateAttribute()]
    [GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    public interface ESIndexSvcContract : System.IDisposable
    {
        
        [OperationContractAttribute(Name="CreateIndex")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        void CreateIndex(Ice.Tablesets.ESIndexTableset indexTableset);
        
        [OperationContractAttribute(Name="ModifyIndex")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        void ModifyIndex(Ice.Tablesets.ESIndexTableset indexTableset);
        
        [OperationContractAttribute(Name="BuildIndex")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        System.Guid BuildIndex(string indexName);
        
        [OperationContractAttribute(Name="DeleteIndex")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        void DeleteIndex(string indexName);
        
        [OperationContractAttribute(Name="GetIndex")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        Ice.Tablesets.ESIndexTableset GetIndex(string indexName);
        
        [OperationContractAttribute(Name="GetBuildLog")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        System.IO.Stream GetBuildLog(System.Guid buildLogId);
        
        [OperationContractAttribute(Name="GetBuildHistory")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        Ice.Tablesets.ESIndexTableset GetBuildHistory(string indexName);
        
        [OperationContractAttribute(Name="GetAllIndexes")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        System.Collections.Generic.IEnumerable<string> GetAllIndexes();
        
        [OperationContractAttribute(Name="GetTemplates")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        System.Collections.Generic.IEnumerable<string> GetTemplates();
        
        [OperationContractAttribute(Name="GetAvailableCompanies")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        string GetAvailableCompanies();
        
        [OperationContractAttribute(Name="GetSearchableBaqs")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        Ice.Tablesets.ESIndexTableset GetSearchableBaqs(string indexName);
        
        [OperationContractAttribute(Name="GetLikeLinks")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        System.Collections.Generic.IEnumerable<string> GetLikeLinks();
        
        [OperationContractAttribute(Name="RefreshBaqs")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        void RefreshBaqs(string indexName, System.Collections.Generic.IEnumerable<string> queriesToRefresh, string company);
        
        [OperationContractAttribute(Name="ValidateBaq")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        string ValidateBaq(string indexName, string queryId);
        
        [OperationContractAttribute(Name="ValidateAllBaqs")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        string ValidateAllBaqs(string indexName);
        
        [OperationContractAttribute(Name="DeleteBaq")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        void DeleteBaq(string indexName, string queryId);
        
        [OperationContractAttribute(Name="AddBaq")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        void AddBaq(string indexName, string queryId, string company);
        
        [OperationContractAttribute(Name="GetBaqTuning")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        Ice.Tablesets.ESIndexTableset GetBaqTuning(Ice.Tablesets.ESIndexTableset indexTableset, string indexName, string queryId);
        
        [OperationContractAttribute(Name="UpdateBaqTuning")]
        [FaultContractAttribute(typeof(Ice.Common.BrironixFaultDetail))]
        Ice.Tablesets.ESIndexTableset UpdateBaqTuning(Ice.Tablesets.ESIndexTableset indexTableset, string queryId);
    }
}
