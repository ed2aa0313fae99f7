/*
 * Runs HTTP GET sessions through Internet Explorer for the data service. The executer registers
 * itself with a service factory under IHttpGetExecuter. CanStart asks the browser helper whether
 * the installed Internet Explorer supports the requested URI type. Start builds a new session for
 * each call from the injected request factory, Winsock hook client factory and helper, and
 * disposes that session when the call ends.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Data.WinsockHook;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
namespace NORRIRA.Equipment.Data {
    [Serializable]
    public class HttpInternetExplorerGetExecuter :
        BaseDataExecuter<HttpGetSettings, HttpGetSessionResult>, IHttpGetExecuter
    {
        /// <exception cref="ArgumentNullException"><paramref name="dataChannelDescriptor"/> is a null reference.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="mediator"/> is a null reference.</exception>
        public HttpInternetExplorerGetExecuter(DataChannelDescriptor dataChannelDescriptor,
            DataServiceMediator mediator, IHttpInternetExplorerFactory requestFactory, IWinsockHookClientFactory hookClientFactory,
            IInternetExplorerBrowserHelper helper) : base(dataChannelDescriptor, mediator, ServiceIdentity.MobilityDataTransfer) {
            // The base constructor checks the channel descriptor and mediator; these checks cover
            // the three dependencies that only this class keeps.
            if (requestFactory == null) {
                throw new ArgumentNullException("requestFactory");
            }

            if (hookClientFactory == null) {
                throw new ArgumentNullException("hookClientFactory");
            }

            if (helper == null) {
                throw new ArgumentNullException("helper");
            }

            this.hookClientFactory = hookClientFactory;
            this.requestFactory = requestFactory;
            this.helper = helper;
        }

        /// <summary>
        /// Registers this same instance as the IHttpGetExecuter and adds its ServiceIdentity to the
        /// caller's list.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services) {
            factory.RegisterExecuter<IHttpGetExecuter>(this);
            services.Add(ServiceIdentity);
        }

        public override string ExecuterLabel {
            get {
                return Properties.Resources.TitleHttpClientInternetExplorerExecuter;
            }
        }

        public override HttpGetSessionResult Start(SessionContext<HttpGetSettings> sessionContext) {
            // The trace category is set on the context before the session is built from that
            // context.
            sessionContext.SetExecuterTraceCategory(DataTraceCategory.HttpClientInternetExplorerExecuter);

            // The using block disposes the session, and with it the session's event, whether Start
            // returns or throws.
            using (var current = new HttpInternetExplorerGetExecuterSession(sessionContext, this, requestFactory, hookClientFactory, helper)) {
                return current.Start();
            }
        }

        /// <summary>
        /// An empty result allows the start; one entry is added when the helper reports the version
        /// unsupported for settings.UriType.
        /// </summary>
        public override ValidationResults CanStart(HttpGetSettings settings) {
            var results = new ValidationResults();
            if (!helper.IsInternetExplorerVersionSupported(settings.UriType)) {
                results.AddResult(new ValidationResult(Properties.Resources.NotSupportedInternetExplorer, this, "", null, null));
            }

            return results;
        }

        /// <summary>
        /// These three fields are set once in the constructor and passed unchanged to every session
        /// that Start creates.
        /// </summary>
        private readonly IHttpInternetExplorerFactory requestFactory;
        private readonly IWinsockHookClientFactory hookClientFactory;
        private readonly IInternetExplorerBrowserHelper helper;
    }
}
