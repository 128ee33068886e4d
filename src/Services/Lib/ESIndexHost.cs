using System;
using System.ServiceModel;
using System.Xml;
using Ice.Contracts;

namespace Ice.Services.Lib
{
    /// <summary>
    /// Opens the ESIndex service over WCF, as the host program does.
    /// </summary>
    public static class ESIndexHost
    {
        public static ServiceHost Open(Uri url, string catalogPath)
        {
            var host = new ServiceHost(new ESIndexSvc(catalogPath), url);
            host.AddServiceEndpoint(typeof(ESIndexSvcContract), Binding(), string.Empty);
            host.Open();
            return host;
        }

        /// <summary>
        /// The binding of the service and of its callers, with room for a whole index in one message.
        /// </summary>
        public static BasicHttpBinding Binding()
        {
            return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
        }
    }
}
