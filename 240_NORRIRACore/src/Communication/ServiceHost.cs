/*
 * Self-hosts one WCF contract and its implementation. The constructor fixes a net.tcp or HTTP base
 * address, Start builds and opens the host, and Stop closes it. InitializeHost is the virtual step
 * that assembles the host: the base version adds a SOAP endpoint, HTTP metadata and, optionally,
 * UDP discovery, while WebServiceHost overrides it to expose a REST endpoint instead. When a Unity
 * container is supplied, container-aware host types replace the plain ones.
 */
namespace NORRIRA.Core.Communication
{
    using System;
    using System.Globalization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Discovery;
    using System.ServiceModel.Web;

    using Microsoft.Practices.Unity;

    using NORRIRA.Core.Trace;

    public class ServiceHost<TContract, TImplementation> where TContract : class where TImplementation : class
    {
        private readonly string serviceName;
        private readonly Uri baseAddress;
        private readonly bool useHttp;
        private System.ServiceModel.ServiceHost host;
        private readonly bool enableDiscovery;
        private readonly IUnityContainer container;

        public ServiceHost(
            string hostSuffix,
            string serviceName,
            bool useHttp = false,
            string machineName = null,
            int port = 0,
            bool enableDiscovery = true,
            IUnityContainer container = null)
        {
            // Empty values are rejected with the same ArgumentNullException as null.
            if (string.IsNullOrEmpty(hostSuffix))
            {
                throw new ArgumentNullException("hostSuffix");
            }

            if (string.IsNullOrEmpty(serviceName))
            {
                throw new ArgumentNullException("serviceName");
            }

            this.serviceName = serviceName;
            this.useHttp = useHttp;
            if (port == 0)
            {
                port = this.useHttp ? 8000 : 808;
            }

            // A null machine name falls back to the local machine name, but an empty string is
            // kept as given.
            string theMachineName = machineName ?? Environment.MachineName;
            this.enableDiscovery = enableDiscovery;
            this.container = container;
            this.baseAddress = this.useHttp
                                   ? new Uri(
                                         string.Format(
                                             CultureInfo.InvariantCulture,
                                             @"http://{0}:{1}/{2}",
                                             theMachineName,
                                             port,
                                             hostSuffix))
                                   : new Uri(
                                         string.Format(
                                             CultureInfo.InvariantCulture,
                                             @"net.tcp://{0}:{1}/{2}",
                                             theMachineName,
                                             port,
                                             hostSuffix));
        }

        /// <summary>
        /// Each call builds a new host from the stored settings. If Open throws a
        /// CommunicationException, the error is traced and the host is aborted. Start then returns
        /// normally and leaves the host in the aborted state.
        /// </summary>
        public void Start()
        {
            this.host = this.InitializeHost(this.baseAddress, this.serviceName, this.container);

            try
            {
                this.host.Open();
            }
            catch (CommunicationException comEx)
            {
                Tracer.Write(
                    TraceCategory.Core,
                    TraceEventType.Error,
                    "Ошибка Service Host \"{0}\".",
                    comEx.Message);
                this.host.Abort();
            }
        }

        /// <summary>
        /// Must come after Start, because host is only assigned there and is null before that.
        /// </summary>
        public void Stop()
        {
            this.host.Close();
        }

    #region Properties

        public Uri InterfaceAddress
        {
            get { return new Uri(string.Format(CultureInfo.InvariantCulture, @"{0}/{1}", this.baseAddress.OriginalString, this.serviceName)); }
        }

        #endregion

        protected virtual System.ServiceModel.ServiceHost InitializeHost(Uri address, string theServiceName, IUnityContainer theContainer)
        {
            System.ServiceModel.ServiceHost retVal;
            if (theContainer == null)
            {
                retVal = new System.ServiceModel.ServiceHost(typeof(TImplementation), address);
            }
            else
            {
                retVal = new ContainerServiceHost<TImplementation>(theContainer, address);
            }

            // The binding follows the scheme chosen for the base address, so the endpoint matches
            // it.
            var binding = this.useHttp ? (Binding)new BasicHttpBinding() : new NetTcpBinding();
            retVal.AddServiceEndpoint(typeof(TContract), binding, theServiceName);
            var serviceMetadataBehavior = new ServiceMetadataBehavior();
            serviceMetadataBehavior.HttpGetEnabled = true;
            retVal.Description.Behaviors.Add(serviceMetadataBehavior);

            // The behavior and the UDP endpoint are what let ServiceDiscoveryHelper.FindServices
            // find this host.
            if (this.enableDiscovery)
            {
                retVal.Description.Behaviors.Add(new ServiceDiscoveryBehavior());
                retVal.AddServiceEndpoint(new UdpDiscoveryEndpoint());
            }

            return retVal;
        }
    }

    /// <summary>
    /// Always hosts over HTTP. enableDiscovery keeps its default of true, but the override below
    /// adds no discovery endpoint, so web hosts answer no discovery probes.
    /// </summary>
    public class WebServiceHost<TContract, TImplementation> : ServiceHost<TContract, TImplementation> where TContract : class where TImplementation : class
    {
        public WebServiceHost(string hostSuffix, string serviceName, string machineName = null, int port = 0, IUnityContainer container = null)
            : base(hostSuffix, serviceName, true, machineName, port, container: container)
        {
        }

        /// <summary>
        /// Builds a WebServiceHost with a single endpoint that carries WebHttpBehavior. HelpEnabled
        /// serves a generated help page under the endpoint's /help address.
        /// </summary>
        protected override System.ServiceModel.ServiceHost InitializeHost(Uri address, string theServiceName, IUnityContainer theContainer)
            {
                System.ServiceModel.Web.WebServiceHost retVal;
                if (theContainer == null)
                {
                    retVal = new System.ServiceModel.Web.WebServiceHost(typeof(TImplementation), address);
                }
                else
                {
                    retVal = new ContainerWebServiceHost<TImplementation>(theContainer, address);
                }

                var behavior = new WebHttpBehavior { HelpEnabled = true };
                retVal.AddServiceEndpoint(typeof(TContract), BindingHelper.CreateBinding(), theServiceName)
                    .Behaviors.Add(behavior);

                return retVal;
            }
    }
}
