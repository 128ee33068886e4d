/*
 * Checks the proxy's retries and tracing. With OperationRetryCount 2, a proxy aimed at a port with
 * no listener makes three tries, and each try is traced as a line starting with the operation
 * name. A service fault is not retried. With the verbose flags on, the trace shows parameters and
 * return values. A private listener collects each WriteLine message so the lines can be counted
 * and searched.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using Ice.Diagnostics;
using Ice.Proxy.Lib;
using Ice.Services.Lib;
using Xunit;

namespace Ice.Tests
{
    public class ProxyTests : ServiceTest
    {
        [Fact]
        public void CommunicationFailuresAreRetriedFaultsAreNotAndEachTryIsTraced()
        {
            var trace = new Lines();
            Trace.Listeners.Add(trace);
            // These flags are static, so they are reset in finally; otherwise later tests would go
            // on tracing.
            DataTracer.TraceVerbose = DataTracer.ReturnDataVerbose = true;
            try
            {
                var nowhere = new ESIndexImpl(ESIndexHost.Binding(), new Uri("http://localhost:" + FreePort() + "/ESIndex")) { OperationRetryCount = 2 };
                Assert.ThrowsAny<CommunicationException>(() => nowhere.GetTemplates());
                // One first try plus two retries gives 3 lines.
                Assert.Equal(3, trace.Count(line => line.StartsWith("GetTemplates")));

                FaultMessage(() => this.Proxy.GetIndex("Stock"));
                // Single also proves that the fault produced one try only.
                Assert.Contains("param indexName (System.String) = Stock", trace.Single(line => line.StartsWith("GetIndex")));

                this.Proxy.GetAvailableCompanies();
                Assert.Contains("return result (System.String) = NORTH~SOUTH~EAST", trace.Last());
            }
            finally
            {
                DataTracer.TraceVerbose = DataTracer.ReturnDataVerbose = false;
                Trace.Listeners.Remove(trace);
            }
        }

        private class Lines : TraceListener, IEnumerable<string>
        {
            private readonly List<string> _lines = new List<string>();

            /// <summary>
            /// Partial writes are dropped, so the counts above see whole lines only.
            /// </summary>
            public override void Write(string message)
            {
            }

            public override void WriteLine(string message)
            {
                this._lines.Add(message);
            }

            public IEnumerator<string> GetEnumerator()
            {
                return this._lines.GetEnumerator();
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }
    }
}
