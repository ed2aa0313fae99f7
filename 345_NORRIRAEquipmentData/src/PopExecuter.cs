/*
 * Receives email by POP: each call to Start builds a PopExecuterSession from the context, this
 * executer and the POP factory, returns its result and disposes the session. RegisterService
 * exposes the executer as IEmailReceiveExecuter, and the label comes from the POP settings title
 * resource.
 */
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Data
{
    [System.Serializable]
    public class PopExecuter : BaseDataExecuter<EmailReceiveSettings, EmailReceiveSessionResult>, IEmailReceiveExecuter
    {
        /// <summary>
        /// Assigned only in the constructor, after a null check, so every session gets a non-null
        /// factory.
        /// </summary>
        private IDartPopFactory popFactory;

        public override EmailReceiveSessionResult Start(SessionContext<EmailReceiveSettings> sessionContext)
        {
            // The session is disposed on exit from the block, even if Start throws.
            using (var executer = new PopExecuterSession(sessionContext, this, popFactory))
            {
                return executer.Start();
            }
        }

        public PopExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IDartPopFactory popFactory) :
            base(dataChannelDescriptor, mediator, ServiceIdentity.EmailReceive)
        {
            // A null factory raises ArgumentNullException before the field is set.
            if (popFactory != null)
            {
                this.popFactory = popFactory;
            }
            else
            {
                throw new System.ArgumentNullException("popFactory");
            }
        }

        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IEmailReceiveExecuter>(this);
            services.Add(ServiceIdentity);
        }

        public override string ExecuterLabel => Properties.Resources.PopSettingsTitle;
    }
}
