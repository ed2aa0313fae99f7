/*
 * Ends a Pjsip SIP registration, as a data executer listed under ISipUnregisterExecuter. CanStart
 * refuses unless the shared SipClientMediator reports a started client whose current client is
 * Pjsip, a value the register executer's Start sets, and then it adds the base class checks. Start
 * runs one disposable unregister session with the channel's provider identity and write callback.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    [Serializable]
    public class SipUnregisterPjsipExecuter : BaseDataExecuter<SipUnregisterSettings, SessionResult>, ISipUnregisterExecuter
    {
        #region Construction

        [CLSCompliant(false)]
        public SipUnregisterPjsipExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator)
            : base(dataChannelDescriptor, mediator, ServiceIdentity.SipUnregister)
        {
        }

        #endregion

        #region Member Functions

        public override ValidationResults CanStart(SipUnregisterSettings settings)
        {
            ValidationResults results = new ValidationResults();

            // Both conditions are read from the singleton at validation time, so a started
            // Meltafen client gets the same VoipNoClient result as a Pjsip client that has not
            // started.
            if (!SipClientMediator.Instance.IsClientStarted || SipClientMediator.Instance.CurrentClient != SipClient.Pjsip)
                results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNoClient), this, string.Empty, null, null));

            // The base checks are appended after this one rather than skipped, so the caller sees
            // every failing rule at once.
            results.AddAllResults(base.CanStart(settings));
            return results;
        }

        public override SessionResult Start(SessionContext<SipUnregisterSettings> sessionContext)
        {
            using (SipUnregisterExecuterPjsipSession session = new SipUnregisterExecuterPjsipSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
            {
                return session.Start();
            }
        }

        
        public override int MaxConcurrentSessions => 1;

        public override string ExecuterLabel => NORRIRA.Equipment.Data.Voip.Properties.Resources.PjsipDisplayName;

        /// <summary>
        /// The executer is listed only under the unregister interface, and the SipUnregister
        /// identity passed to the base constructor is what goes into the services list.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<ISipUnregisterExecuter>(this);
            services.Add(ServiceIdentity);
        }

        #endregion
    }
}
