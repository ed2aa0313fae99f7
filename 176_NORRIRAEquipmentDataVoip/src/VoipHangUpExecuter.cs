/*
 * Ends a VoIP call through the SIP client named by the shared SipClientMediator singleton.
 * CanStart requires a started client and a call that can be ended, then adds the base class rules.
 * Unlike the dial and answer executers, it has no codec check, and no settings are examined here.
 * Start sends the request to the Meltafen or Pjsip hang-up session according to the current client
 * and reports any other value as invalid data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

	[Serializable]
	[IdentityRepositoryLicense(SettingsModelIdentity.VoipProviderServiceManifestIdentity, SettingsModelIdentity.VoipServiceLicenseIdentity)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	public class VoipHangUpExecuter : BaseDataExecuter<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
	{
		#region Member Functions

		/// <summary>
		/// Validating the data exexuter can start or not by validating connection with the server and sip client.
		/// </summary>
		/// <param name="settings">Hang Up Settings Parameters</param>
		/// <returns></returns>
		public override ValidationResults CanStart(HangUpSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();

			if (SipClientMediator.Instance.IsClientStarted)
			{
				// For Meltafen, the agent event must be Alerting or Originate. Otherwise
				// CurrentState is added with VoipNoCallToTerminate and the event name, and
				// IsClientCallActive is not consulted.
				if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen && (SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent != qvSipCommon.EAgentEvent.Alerting && SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent != qvSipCommon.EAgentEvent.Originate))
					results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.CurrentState, Resources.VoipNoCallToTerminate, SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent.ToString()), this, "CanStart", null, null));
				else
				{
					// This is reached for Pjsip, for any other client value and for Meltafen in
					// Alerting or Originate, so all of these also need IsClientCallActive. For
					// example, Meltafen with event Originate but no active call adds
					// VoipNoCallToTerminate, while Pjsip with an active call adds nothing.
					if (!SipClientMediator.Instance.IsClientCallActive)
						results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNoCallToTerminate), this, "CanStart", null, null));
				}
			}
			else
				results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNoClient), this, string.Empty, null, null));
			// The base rules run whatever the client checks found, so the results accumulate.
			results.AddAllResults(base.CanStart(settings));
			return results;
		}

		/// <summary>
		/// When validation is sucess then this function will be called 
		/// which internally will call appor appropriate client hangup function.
		/// </summary>
		/// <param name="sessionContext"></param>
		/// <returns></returns>
		public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			// CurrentClient is read again here instead of reusing the CanStart outcome, and the
			// using block disposes the chosen session after it returns.
			if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen)
			{
				using (HangUpExecutorMeltaFenSession session = new HangUpExecutorMeltaFenSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
				{
					return session.Start();
				}
			}
			else if (SipClientMediator.Instance.CurrentClient == SipClient.Pjsip)
			{
				using (HangUpExecutorPjsipSession session = new HangUpExecutorPjsipSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
				{
					return session.Start();
				}
			}
			else
			{
				// This executer files the unknown-client error under
				// SessionErrorCauseIdentity.InvalidData, whereas answer and dial use
				// BusinessModelIdentity.InvalidData. The return only supplies the value that C#
				// requires on every path.
				sessionContext.ReportErrorAndThrow(new ErrorCause(SessionErrorCauseIdentity.InvalidData, string.Format(System.Globalization.CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Voip.Properties.Resources.UnknownSipClient)));
				return new SessionResult();
			}
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Specifies how many executers can do the same operation.
		/// </summary>
		public override int MaxConcurrentSessions => 1;

		public override string ExecuterLabel => "VOIP";

		#endregion

		[System.CLSCompliant(false)]
		public VoipHangUpExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator) : base (dataChannelDescriptor, mediator, ServiceIdentity.VoipHangUp)
		{
		}

		/// <summary>
		/// Will responsible for calling register service.
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="services"></param>
		public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
		{
			// The executer is listed under IHangUpExecuter, and the VoipHangUp identity from the
			// constructor is added to the services list.
			factory.RegisterExecuter<IHangUpExecuter>(this);
			services.Add(ServiceIdentity);
		}
	}
}
