namespace Ice.Proxy.Lib
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using Ice.Tablesets;
    using Ice.Lib;
    using Ice.Contracts;
    using Ice.Diagnostics;
    
    [GeneratedCodeAttribute("ServiceGenerator", "3.2.600.0")]
    [DebuggerNonUserCodeAttribute()]
    public class ESIndexImpl : Brironix.ServiceModel.Channels.ImplBase<Ice.Contracts.ESIndexSvcContract>
    {
        public ESIndexImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.EndpointIdentity identity = null) : base(binding, targetUri, identity)
        {
        }
        
        public ESIndexImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, System.ServiceModel.EndpointIdentity identity = null) : base(binding, targetUri, cred, identity)
        {
        }
        
        public ESIndexImpl(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding, System.ServiceModel.Description.ClientCredentials credentials, bool useCachedChannel) : base(address, binding, credentials, useCachedChannel)
        {
        }
        
        public void CreateIndex(Ice.Lib.ESIndexDataSet indexTableset)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexTableset", "Ice.Lib.ESIndexDataSet", "", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= TraceLevel.Info ? indexTableset.Copy() : indexTableset.Clone()));
            }
            ESIndexTableset impl_indexTableset = new ESIndexTableset();
            DatasetAdapter.Copy(indexTableset, impl_indexTableset, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().CreateIndex(impl_indexTableset);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("indexTableset", "Ice.Tablesets.ESIndexTableset", "out", indexTableset.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, indexTableset))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("CreateIndex", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
        }
        
        public void ModifyIndex(Ice.Lib.ESIndexDataSet indexTableset)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexTableset", "Ice.Lib.ESIndexDataSet", "", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= TraceLevel.Info ? indexTableset.Copy() : indexTableset.Clone()));
            }
            ESIndexTableset impl_indexTableset = new ESIndexTableset();
            DatasetAdapter.Copy(indexTableset, impl_indexTableset, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().ModifyIndex(impl_indexTableset);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("indexTableset", "Ice.Tablesets.ESIndexTableset", "out", indexTableset.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, indexTableset))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("ModifyIndex", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
        }
        
        public System.Guid BuildIndex(string indexName)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
            }
            System.Guid retValue = System.Guid.Empty;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    retValue = this.HandleContractBeforeCall().BuildIndex(indexName);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("result", "System.Guid", "", retValue);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("BuildIndex", "System.Guid", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return retValue;
        }
        
        public void DeleteIndex(string indexName)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
            }
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().DeleteIndex(indexName);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("DeleteIndex", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
        }
        
        public Ice.Lib.ESIndexDataSet GetIndex(string indexName)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
            }
            Ice.Lib.ESIndexDataSet local_returnDS = new Ice.Lib.ESIndexDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    ESIndexTableset returnObj = this.HandleContractBeforeCall().GetIndex(indexName);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if ((returnObj != null))
                        {
                            DatasetAdapter.Copy(returnObj, local_returnDS);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnDS", "Ice.Lib.ESIndexDataSet", "", local_returnDS.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetIndex", "Ice.Tablesets.ESIndexTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return local_returnDS;
        }
        
        public System.IO.Stream GetBuildLog(System.Guid buildLogId)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("buildLogId", "System.Guid", "", buildLogId);
            }
            System.IO.Stream returnObj = null;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    returnObj = this.HandleContractBeforeCall().GetBuildLog(buildLogId);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnObj", "System.IO.Stream", "", returnObj);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBuildLog", "System.IO.Stream", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return returnObj;
        }
        
        public Ice.Lib.ESIndexDataSet GetBuildHistory(string indexName)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
            }
            Ice.Lib.ESIndexDataSet local_returnDS = new Ice.Lib.ESIndexDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    ESIndexTableset returnObj = this.HandleContractBeforeCall().GetBuildHistory(indexName);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if ((returnObj != null))
                        {
                            DatasetAdapter.Copy(returnObj, local_returnDS);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnDS", "Ice.Lib.ESIndexDataSet", "", local_returnDS.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBuildHistory", "Ice.Tablesets.ESIndexTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return local_returnDS;
        }
        
        public System.Collections.Generic.IEnumerable<string> GetAllIndexes()
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
            }
            System.Collections.Generic.IEnumerable<string> returnObj = null;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    returnObj = this.HandleContractBeforeCall().GetAllIndexes();
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnObj", "System.Collections.Generic.IEnumerable<System.String>", "", returnObj);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetAllIndexes", "System.Collections.Generic.IEnumerable<System.String>", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return returnObj;
        }
        
        public System.Collections.Generic.IEnumerable<string> GetTemplates()
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
            }
            System.Collections.Generic.IEnumerable<string> returnObj = null;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    returnObj = this.HandleContractBeforeCall().GetTemplates();
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnObj", "System.Collections.Generic.IEnumerable<System.String>", "", returnObj);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetTemplates", "System.Collections.Generic.IEnumerable<System.String>", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return returnObj;
        }
        
        public string GetAvailableCompanies()
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
            }
            string retValue = string.Empty;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    retValue = this.HandleContractBeforeCall().GetAvailableCompanies();
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("result", "System.String", "", retValue);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetAvailableCompanies", "System.String", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return retValue;
        }
        
        public Ice.Lib.ESIndexDataSet GetSearchableBaqs(string indexName)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
            }
            Ice.Lib.ESIndexDataSet local_returnDS = new Ice.Lib.ESIndexDataSet();
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    ESIndexTableset returnObj = this.HandleContractBeforeCall().GetSearchableBaqs(indexName);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if ((returnObj != null))
                        {
                            DatasetAdapter.Copy(returnObj, local_returnDS);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnDS", "Ice.Lib.ESIndexDataSet", "", local_returnDS.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetSearchableBaqs", "Ice.Tablesets.ESIndexTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return local_returnDS;
        }
        
        public System.Collections.Generic.IEnumerable<string> GetLikeLinks()
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
            }
            System.Collections.Generic.IEnumerable<string> returnObj = null;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    returnObj = this.HandleContractBeforeCall().GetLikeLinks();
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnObj", "System.Collections.Generic.IEnumerable<System.String>", "", returnObj);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetLikeLinks", "System.Collections.Generic.IEnumerable<System.String>", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return returnObj;
        }
        
        public void RefreshBaqs(string indexName, System.Collections.Generic.IEnumerable<string> queriesToRefresh, string company)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
                this.AddTraceParam("queriesToRefresh", "System.Collections.Generic.IEnumerable<System.String>", "", queriesToRefresh);
                this.AddTraceParam("company", "System.String", "", company);
            }
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().RefreshBaqs(indexName, queriesToRefresh, company);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("RefreshBaqs", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
        }
        
        public string ValidateBaq(string indexName, string queryId)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
                this.AddTraceParam("queryId", "System.String", "", queryId);
            }
            string retValue = string.Empty;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    retValue = this.HandleContractBeforeCall().ValidateBaq(indexName, queryId);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("result", "System.String", "", retValue);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("ValidateBaq", "System.String", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return retValue;
        }
        
        public string ValidateAllBaqs(string indexName)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
            }
            string retValue = string.Empty;
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    retValue = this.HandleContractBeforeCall().ValidateAllBaqs(indexName);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("result", "System.String", "", retValue);
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("ValidateAllBaqs", "System.String", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return retValue;
        }
        
        public void DeleteBaq(string indexName, string queryId)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
                this.AddTraceParam("queryId", "System.String", "", queryId);
            }
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().DeleteBaq(indexName, queryId);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("DeleteBaq", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
        }
        
        public void AddBaq(string indexName, string queryId, string company)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexName", "System.String", "", indexName);
                this.AddTraceParam("queryId", "System.String", "", queryId);
                this.AddTraceParam("company", "System.String", "", company);
            }
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    this.HandleContractBeforeCall().AddBaq(indexName, queryId, company);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("AddBaq", "System.Void", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
        }
        
        public Ice.Lib.ESIndexDataSet GetBaqTuning(Ice.Lib.ESIndexDataSet indexTableset, string indexName, string queryId)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexTableset", "Ice.Lib.ESIndexDataSet", "", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= TraceLevel.Info ? indexTableset.Copy() : indexTableset.Clone()));
                this.AddTraceParam("indexName", "System.String", "", indexName);
                this.AddTraceParam("queryId", "System.String", "", queryId);
            }
            Ice.Lib.ESIndexDataSet local_returnDS = new Ice.Lib.ESIndexDataSet();
            ESIndexTableset impl_indexTableset = new ESIndexTableset();
            DatasetAdapter.Copy(indexTableset, impl_indexTableset, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    ESIndexTableset returnObj = this.HandleContractBeforeCall().GetBaqTuning(impl_indexTableset, indexName, queryId);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if ((returnObj != null))
                        {
                            DatasetAdapter.Copy(returnObj, local_returnDS);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnDS", "Ice.Lib.ESIndexDataSet", "", local_returnDS.Copy());
                            this.AddTraceReturnValue("indexTableset", "Ice.Tablesets.ESIndexTableset", "out", indexTableset.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, indexTableset))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBaqTuning", "Ice.Tablesets.ESIndexTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return local_returnDS;
        }
        
        public Ice.Lib.ESIndexDataSet UpdateBaqTuning(Ice.Lib.ESIndexDataSet indexTableset, string queryId)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("indexTableset", "Ice.Lib.ESIndexDataSet", "", (Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level >= TraceLevel.Info ? indexTableset.Copy() : indexTableset.Clone()));
                this.AddTraceParam("queryId", "System.String", "", queryId);
            }
            Ice.Lib.ESIndexDataSet local_returnDS = new Ice.Lib.ESIndexDataSet();
            ESIndexTableset impl_indexTableset = new ESIndexTableset();
            DatasetAdapter.Copy(indexTableset, impl_indexTableset, false);
            this.RetryCount = this.OperationRetryCount;
            while ((this.RetryCount >= 0))
            {
                try
                {
                    ESIndexTableset returnObj = this.HandleContractBeforeCall().UpdateBaqTuning(impl_indexTableset, queryId);
                    bool RetVal = this.HandleContractAfterCall(true);
                    if (RetVal)
                    {
                        if ((returnObj != null))
                        {
                            DatasetAdapter.Copy(returnObj, local_returnDS);
                        }
                        if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                    && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                        {
                            this.AddTraceReturnValue("returnDS", "Ice.Lib.ESIndexDataSet", "", local_returnDS.Copy());
                            this.AddTraceReturnValue("indexTableset", "Ice.Tablesets.ESIndexTableset", "out", indexTableset.Copy());
                        }
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, indexTableset))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("UpdateBaqTuning", "Ice.Tablesets.ESIndexTableset", true);
                }
                this.RetryCount = this.HandlePrepareForRetry();
                continue;
            }
            return local_returnDS;
        }
    }
}
