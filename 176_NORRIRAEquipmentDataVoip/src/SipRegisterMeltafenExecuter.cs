namespace NORRIRA.Equipment.Data.Voip
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// A SIP Register Executer.
    /// </summary>
    [Serializable]
    public class SipRegisterMeltafenExecuter : BaseDataExecuter<SipRegisterSettings, SessionResult>, ISipRegisterExecuter
    {
        #region Public Members
        /// <summary>
        /// Validates SIP register settings.
        /// </summary>
        /// <param name="settings">SIP Register settings.</param>
        /// <returns>Validation results.</returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults CanStart(SipRegisterSettings settings)
        {
            Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

            if (settings.RegistrationSettings == RegistrationSettingsType.ClientBasedSettings)
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.InvalidRegisterSettings, Properties.Resources.ClientBasedSettingsNotPermitted), this, string.Empty, null, null));
            }
            else if (string.IsNullOrEmpty(settings.ProxyAddress.ToString())
                && (string.IsNullOrEmpty(settings.DomainAddress.ToString())
                    && string.IsNullOrEmpty(settings.UserName)))
            {
                results.AddResult(new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.InvalidRegisterSettings, Properties.Resources.ClientBasedSettingsNotPermitted), this, string.Empty, null, null));
            }

            results.AddAllResults(base.CanStart(settings));

            return results;
        }

        /// <summary>
        /// Executes the Execution with the specified session context.
        /// </summary>
        /// <param name="sessionContext">Context of the session.</param>
        /// <returns>Result of the session.</returns>
        public override SessionResult Start(SessionContext<SipRegisterSettings> sessionContext)
        {
            SipClientMediator.Instance.CurrentClient = SipClient.Meltafen;
            using (SipRegisterMeltafenExecuterSession session = new SipRegisterMeltafenExecuterSession(sessionContext, Mediator, this.ChannelDescriptor.ProviderInstanceIdentity, this.WriteCallback))
            {
                return session.Start();
            }
        }
        #endregion Public Members

        #region Private Members
        /// <summary>
        /// Initializes a new instance of the SipRegisterMeltafenExecuter class.
        /// </summary>
        /// <param name="dataChannelDescriptor">The Data Channel Descriptor given by the DataService.</param>
        /// <param name="mediator">The Data Service Mediator which runs the channels.</param>
        [CLSCompliant(false)]
        public SipRegisterMeltafenExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator)
            : base(dataChannelDescriptor, mediator, NORRIRA.IdentityRepository.ServiceIdentity.ICOSCMLVC_SipRegisterServiceExecuter)
        {
        }
        #endregion Private Members

        #region IServiceExecuter Members
        /// <summary>
        /// Register itself with the factory as a SipRegisterExecuter
        /// </summary>
        /// <param name="factory">The factory with which the service is registered.</param>
        /// <param name="services">The list of services being registered with the factory.</param>
        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<ISipRegisterExecuter>(this);
            services.Add(this.ServiceIdentity);
        }

        /// <summary>
        /// Gets the maximum number sessions.
        /// </summary>
        /// <value>The maximum number sessions.</value>
        public override int MaxConcurrentSessions
        {
            get
            {
                // Only 1 meltafen sip register can occur. Once any other meltafen
                // sip register occurs, it will replace the previous meltafen sip service.
                return 1;
            }
        }
        #endregion IServiceExecuter Members

        #region Label Members
        /// <summary>
        /// Gets the label used when showing the executer on the call maker.
        /// </summary>
        /// <value>The executer label.</value>
        public override string ExecuterLabel
        {
            get { return Properties.Resources.MeltafenDisplayName; }
        }
        #endregion Label Members
    }
}
