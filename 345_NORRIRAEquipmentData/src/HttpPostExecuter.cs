/*
 * Runs HTTP posts: each call to Start builds an HttpPostExecuterSession from the context, this
 * executer, the request factory and the Internet Explorer helper, returns its result and disposes
 * the session. Both dependencies are checked at construction. RegisterService exposes the executer
 * as IHttpPostExecuter, and ExecuterLabel supplies the post settings title.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class HttpPostExecuter : BaseDataExecuter<HttpPostSettings, HttpPostSessionResult>, IHttpPostExecuter
    {
        /// <summary>
        /// Both fields are set only together, in the constructor, and both are non-null afterwards;
        /// every session receives both.
        /// </summary>
        private IHttpFactory requestFactory;
        private IInternetExplorerBrowserHelper internetExplorerHelper;

        public override HttpPostSessionResult Start(SessionContext<HttpPostSettings> sessionContext)
        {
            // The using block disposes the session even when Start throws.
            using (var executer = new HttpPostExecuterSession(sessionContext, this, requestFactory, internetExplorerHelper))
            {
                return executer.Start();
            }
        }

        public HttpPostExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator,
			IHttpFactory requestFactory, IInternetExplorerBrowserHelper internetExplorerHelper) :
            base(dataChannelDescriptor, mediator, ServiceIdentity.HttpPost)
        {
            // The request factory is checked first, so if both arguments are null the exception
            // names requestFactory. Neither field is set unless both checks pass.
            if (requestFactory != null)
            {
                if (internetExplorerHelper != null)
                {
                    this.requestFactory = requestFactory;
                    this.internetExplorerHelper = internetExplorerHelper;
                }
                else
                {
                    throw new ArgumentNullException("internetExplorerHelper");
                }
            }
            else
            {
                throw new ArgumentNullException("requestFactory");
            }
        }

        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IHttpPostExecuter>(this);
            services.Add(ServiceIdentity);
        }

        /// <summary>
        /// The label text comes from a localized resource.
        /// </summary>
        public override string ExecuterLabel => Properties.Resources.PostSettingsTitle;
    }
}
