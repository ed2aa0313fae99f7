/*
 * Starts SIP registration through the Pjsip client, as a data executer that the service factory
 * can find under ISipRegisterExecuter. CanStart runs its own settings check first and then appends
 * the base class checks. Start marks Pjsip as the current client in the shared SipClientMediator
 * singleton before it runs a single disposable session. The unregister executer's CanStart reads
 * that mediator state, and so do the Start methods of the dial, answer and hang-up executers when
 * they choose their Pjsip paths.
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

namespace NORRIRA.Equipment.Data.Voip
{
	[Serializable]
	public class SipRegisterPjsipExecuter : BaseDataExecuter<SipRegisterSettings, SessionResult>, ISipRegisterExecuter
	{
		// The constructor the data factory (345) creates the VoIP executers with, as SipUnregisterPjsipExecuter's.
		public SipRegisterPjsipExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator) : base(dataChannelDescriptor, mediator, ServiceIdentity.SipRegister)
		{
		}

		#region Member Functions

		public override ValidationResults CanStart(SipRegisterSettings settings)
		{
			ValidationResults results = new ValidationResults();

			// Settings pass only when RegistrationSettings is CallPlanSettingsOverride and at
			// least one of proxy address, domain address or user name is non-empty. Any other
			// registration type gets the ClientBasedSettingsNotPermitted result outright. For
			// example, an override with only a user name set adds nothing here.
			if (settings.RegistrationSettings == RegistrationSettingsType.CallPlanSettingsOverride)
			{
				if (string.IsNullOrEmpty(settings.ProxyAddress.ToString())
				    && string.IsNullOrEmpty(settings.DomainAddress.ToString())
				    && string.IsNullOrEmpty(settings.UserName)) results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Voip.Properties.Resources.ClientBasedSettingsNotPermitted), this, string.Empty, null, null));
			}
			else results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Voip.Properties.Resources.ClientBasedSettingsNotPermitted), this, string.Empty, null, null)); 

			results.AddAllResults(base.CanStart(settings));
			return results;
		}

		public override SessionResult Start(SessionContext<SipRegisterSettings> sessionContext)
		{
			// Setting client at the time of executer start because executer will start only when service provider will be added.
			SipClientMediator.Instance.CurrentClient = SipClient.Pjsip;

			// The session gets the context, the mediator, the provider instance identity and the
			// write callback, and the using block disposes it once Start returns or throws.
			using (SipRegisterPjsipExecuterSession session = new SipRegisterPjsipExecuterSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
			{
				return session.Start();
			}
		}
		
		/// <summary>
		/// Respond to a register request from decoder.
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="services"></param>
		public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
		{
			factory.RegisterExecuter<ISipRegisterExecuter>(this);
			services.Add(ServiceIdentity);
		}

		#endregion

		#region Public Properties

		public override int MaxConcurrentSessions => 1;

		public override string ExecuterLabel => NORRIRA.Equipment.Data.Voip.Properties.Resources.PjsipDisplayName;

		#endregion
	}

}
