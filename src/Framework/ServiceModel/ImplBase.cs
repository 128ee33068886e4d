using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Ice.Diagnostics;

namespace Brironix.ServiceModel.Channels
{
    /// <summary>
    /// The base of the client proxies: a WCF channel to the service and the cycle each proxy method runs
    /// around a call (trace, retry of communication failures, rethrow of anything else).
    /// </summary>
    public abstract class ImplBase<TContract> where TContract : class
    {
        private static readonly Dictionary<string, ChannelFactory<TContract>> CachedFactories = new Dictionary<string, ChannelFactory<TContract>>();

        private readonly ChannelFactory<TContract> _factory;

        private readonly List<string> _trace = new List<string>();

        private TContract _channel;

        protected ImplBase(Binding binding, Uri targetUri, EndpointIdentity identity = null)
            : this(binding, targetUri, null, identity)
        {
        }

        protected ImplBase(Binding binding, Uri targetUri, ClientCredentials cred, EndpointIdentity identity = null)
            : this(new EndpointAddress(targetUri, identity), binding, cred, false)
        {
        }

        /// <param name="useCachedChannel">whether to share the channel factory of other proxies to the same address</param>
        protected ImplBase(EndpointAddress address, Binding binding, ClientCredentials credentials, bool useCachedChannel)
        {
            if (!useCachedChannel)
            {
                this._factory = CreateFactory(address, binding, credentials);
                return;
            }
            // The cache is static and shared by all proxies of this contract, hence the lock
            // around lookup and insert.
            lock (CachedFactories)
            {
                // The key joins address and binding name; credentials are not in it, so a cached
                // factory keeps the credentials of the proxy that created it.
                string key = address.Uri + " " + binding.Name;
                if (!CachedFactories.TryGetValue(key, out this._factory))
                {
                    CachedFactories[key] = this._factory = CreateFactory(address, binding, credentials);
                }
            }
        }

        /// <summary>
        /// How many times a call that fails for a communication reason is tried again.
        /// </summary>
        public int OperationRetryCount { get; set; } = 2;

        /// <summary>
        /// The tries the current call has left.
        /// </summary>
        protected int RetryCount { get; set; }

        protected void HandleContractInitCall(bool clearTrace)
        {
            if (clearTrace)
            {
                this._trace.Clear();
            }
        }

        protected TContract HandleContractBeforeCall()
        {
            // One channel serves every call of this proxy until HandlePrepareForRetry drops it.
            if (this._channel == null)
            {
                this._channel = this._factory.CreateChannel();
            }
            return this._channel;
        }

        /// <summary>
        /// The call came back; the proxy leaves its retry loop when it completed.
        /// </summary>
        protected bool HandleContractAfterCall(bool completed)
        {
            return completed;
        }

        protected bool ShouldRethrowNonRetryableException(Exception ex)
        {
            // Faults are replies from the service and are rethrown at once, as is any error that
            // is not a communication failure; a communication failure is retried only while
            // RetryCount is above zero.
            return ex is FaultException || !(ex is CommunicationException) || this.RetryCount <= 0;
        }

        protected bool ShouldRethrowNonRetryableException(Exception ex, DataSet dataSet)
        {
            return this.ShouldRethrowNonRetryableException(ex);
        }

        protected void HandleContractFinally(string operation, string returnType, bool writeTrace)
        {
            if (writeTrace && DataTracer.TraceVerbose)
            {
                // Everything traced since the last clear is written as one line, entries joined by
                // "; ".
                Trace.WriteLine(operation + " returning " + returnType + ": " + string.Join("; ", this._trace));
            }
        }

        /// <summary>
        /// Drops the channel the failed try used, so that the next try opens a fresh one; returns the tries left.
        /// The channel is not aborted: Mono's WCF disposes the channel factory with it.
        /// </summary>
        protected int HandlePrepareForRetry()
        {
            this._channel = null;
            return this.RetryCount - 1;
        }

        protected void AddTraceParam(string name, string type, string direction, object value)
        {
            this.AddTrace("param", name, type, direction, value);
        }

        protected void AddTraceReturnValue(string name, string type, string direction, object value)
        {
            this.AddTrace("return", name, type, direction, value);
        }

        private void AddTrace(string kind, string name, string type, string direction, object value)
        {
            // For example, kind "param", name "name", type "String", empty direction and value
            // "Example" give "param name (String) = Example".
            this._trace.Add(kind + " " + name + " (" + type + (direction.Length > 0 ? ", " + direction : "") + ") = " + Format(value));
        }

        private static ChannelFactory<TContract> CreateFactory(EndpointAddress address, Binding binding, ClientCredentials credentials)
        {
            var factory = new ChannelFactory<TContract>(binding, address);
            if (credentials != null)
            {
                // An endpoint holds at most one behavior of each type, so the default
                // ClientCredentials has to go before the given one is added.
                factory.Endpoint.Behaviors.Remove<ClientCredentials>();
                factory.Endpoint.Behaviors.Add(credentials);
            }
            return factory;
        }

        private static string Format(object value)
        {
            if (value is DataSet dataSet)
            {
                return DataTracer.TraceDataSetsSwitch.TraceInfo ? dataSet.GetXml() : dataSet.GetXmlSchema();
            }
            // Strings are enumerable too; without this test they would print as a list of
            // characters.
            if (value is IEnumerable values && !(value is string))
            {
                return "[" + string.Join(", ", values.Cast<object>()) + "]";
            }
            return value == null ? "null" : value.ToString();
        }
    }
}
