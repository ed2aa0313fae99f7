/*
 * Creates the HTTP-side objects used by the data services: request wrappers, the browser wrapper,
 * the socket hook client and the upload client. For the upload client, HttpPostClient in the
 * session settings selects the kind. The browser-based kind is built in the current application
 * domain. The other kind is created in a new application domain based on this assembly's folder
 * and handed back through the out parameter so the caller can manage that domain.
 */
using System;
using NORRIRA.Services;
using System.IO;
using System.Net;

using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Http;
using NORRIRA.Equipment.Data.WinsockHook;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class HttpFactory : IHttpFactory
    {
        public IHttpWebRequestWrapper CreateRequest(Uri url)
        {
            // WebRequest.Create returns an HttpWebRequest for http and https URIs, and the cast
            // assumes one of those schemes.
            return new HttpWebRequestWrapper((HttpWebRequest)WebRequest.Create(url));
        }

        public IInternetExplorer CreateIExplorer(ITracer tracer, IInternetExplorerBrowserHelper helper)
        {
            return new InternetExplorerBrowser(tracer, helper);
        }

        /// <summary>
        /// The resolve and bind delegates are optional and passed through unchanged, null if
        /// omitted.
        /// </summary>
        public IWinsockHookClient CreateHookClient(ITracer tracer, Action<WinsockHookReport> writeSocketReport, Func<NetworkAddress, IPAddress> resolveOperation = null, Func<System.Net.Sockets.AddressFamily, WinsockHookParameters> bindOperation = null)
        {
            return new WinsockHookClient(tracer, writeSocketReport, resolveOperation, bindOperation);
        }

        public IHttpUploadClient CreateHttpUploadClient(SessionContext<HttpPostSettings> sessionContext, HttpUploadArguments httpUploadArguments, IInternetExplorerBrowserHelper internetExplorerBrowserHelper, DataServiceMediator mediator, Func<NetworkAddress, int, IPAddress> resolveDns, Action<System.Collections.Generic.ICollection<PortEntry>> registerPort, Action<System.Collections.Generic.ICollection<PortEntry>> unregisterPort, Func<IPAddress, IPAddress> getBindingAddress, out AppDomain appDomain)
        {
            IHttpUploadClient client = null;
            if (sessionContext.Settings.HttpPostClient == HttpPostClientType.InternetExplorer)
            {
                client = new HttpInternetExplorerUploadClient(httpUploadArguments, this, internetExplorerBrowserHelper, mediator, sessionContext.Tracer);
                // No separate domain is created on this path, so the out value is null and the
                // caller has nothing to unload.
                appDomain = null;
            }
            else
            {
                var domainSetup = AppDomain.CurrentDomain.SetupInformation;
                // The new domain copies the current setup but probes for assemblies in the folder
                // of this executing assembly.
                domainSetup.ApplicationBase = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                domainSetup.DynamicBase = domainSetup.ApplicationBase;

                // A GUID suffix keeps each domain's friendly name unique across uploads.
                appDomain = AppDomain.CreateDomain(typeof(HttpUploadClient).Name + Guid.NewGuid(), null, domainSetup);

                Tracer.Write(TraceCategory.Data, TraceEventType.Information, "Creating {0}", appDomain.FriendlyName);

                // The client is created inside the new domain, and a proxy is returned. Including
                // NonPublic lets a non-public constructor be used. Each constructor argument
                // crosses the domain boundary, so it must be serializable or marshal-by-reference.
                client = (HttpUploadClient)appDomain.CreateInstanceAndUnwrap(
                    typeof (HttpUploadClient).Assembly.FullName,
                    typeof (HttpUploadClient).FullName,
                    false,
                    System.Reflection.BindingFlags.Instance
                    | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.NonPublic
                    | System.Reflection.BindingFlags.CreateInstance
                    , null, new object[] { httpUploadArguments, this, resolveDns, registerPort, unregisterPort, getBindingAddress, mediator.DataChannelLabel }, null, null
                );
            }

            return client;
        }
    }
}
