/*
 * Factories for the HTTP tools: web requests for a URL, browser instances, Winsock hook clients
 * and HTTP upload clients. IHttpFactory offers all four. Each of the two smaller interfaces offers
 * only request creation or browser creation, with the same signature as IHttpFactory's.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Http;
using NORRIRA.Equipment.Data.WinsockHook;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    public interface IHttpFactory
    {
        IHttpWebRequestWrapper CreateRequest(Uri url);

        IInternetExplorer CreateIExplorer(ITracer tracer, IInternetExplorerBrowserHelper helper);

        /// <summary>
        /// The resolve and bind operations are optional parameters that default to null.
        /// </summary>
        IWinsockHookClient CreateHookClient(ITracer tracer, Action<WinsockHookReport> writeSocketReport, Func<NetworkAddress, IPAddress> resolveOperation = null, Func<AddressFamily, WinsockHookParameters> bindOperation = null);

        /// <summary>
        /// Besides the upload client, it hands back an AppDomain through the out parameter.
        /// </summary>
        IHttpUploadClient CreateHttpUploadClient(SessionContext<HttpPostSettings> sessionContext, HttpUploadArguments httpUploadArguments, IInternetExplorerBrowserHelper internetExplorerBrowserHelper, DataServiceMediator mediator, Func<NetworkAddress, int, IPAddress> resolveDns, Action<ICollection<PortEntry>> registerPort, Action<ICollection<PortEntry>> unregisterPort, Func<IPAddress, IPAddress> getBindingAddress, out AppDomain appDomain);
    }

    public interface IHttpInternetExplorerFactory
    {
        IInternetExplorer CreateIExplorer(ITracer tracer, IInternetExplorerBrowserHelper helper);
    }

    public interface IHttpWebRequestFactory
    {
        IHttpWebRequestWrapper CreateRequest(Uri url);
    }
}
