/*
 * Answers an incoming VoIP call through whichever SIP client, Meltafen or Pjsip, the shared
 * SipClientMediator currently names. CanStart collects results in a fixed order: client started
 * and registered, then the codec check in ValidateSettings, then the base class rules, so all
 * failures are reported together. Start reads the current client again and runs the matching
 * disposable answer session, and it reports an error for any other client value. The class carries
 * the same licence attributes as the dial and hang-up executers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

	[Serializable]
	[IdentityRepositoryLicense(SettingsModelIdentity.VoipProviderServiceManifestIdentity, SettingsModelIdentity.VoipServiceLicenseIdentity)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	public class VoipAnswerExecuter : BaseDataExecuter<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
	{
		// The constructor the data factory (345) creates the VoIP executers with, as VoipDialExecuter's.
		public VoipAnswerExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator) : base(dataChannelDescriptor, mediator, ServiceIdentity.VoipAnswer)
		{
		}

		#region Private Variables

		/// <summary>
		/// These are the codecs the answer path accepts, and Unspecified is among them.
		/// ValidateSettings rejects every other VoipCodecs value. The list is built per instance
		/// and never changed here.
		/// </summary>
		private List<VoipCodecs> validCodecs = new List<VoipCodecs>() { VoipCodecs.AMR_Narrow_Band, VoipCodecs.G723, VoipCodecs.G726_16, VoipCodecs.Unspecified };

		#endregion

		#region Member Functions

		/// <summary>
		/// Validating the data exexuter can start or not by validating connection with the server and sip client.
		/// </summary>
		/// <param name="settings">Answer Settings Parameters</param>
		/// <returns></returns>
		public override ValidationResults CanStart(AnswerSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();

			// Without a started client, no registration check is attempted and this block adds
			// only VoipNoClient.
			if (!SipClientMediator.Instance.IsClientStarted)
				results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNoClient), this, "", null, null));
			else
			{
				// A Meltafen agent that is not registered is still accepted when its last agent
				// event is Loggedout or Invite. For example, not registered with event Invite adds
				// nothing, while not registered with any other event adds CurrentState formatted
				// with VoipNotAnswer and the event's name. A Pjsip client is held to registration
				// alone.
				if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen && !SipClientMediator.Instance.MeltaFenClient.AgentRegistered && SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent != qvSipCommon.EAgentEvent.Loggedout && SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent != qvSipCommon.EAgentEvent.Invite)
					results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.CurrentState, Resources.VoipNotAnswer, SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent.ToString()), this, "InitializeDataExecuters", null, null));
				else
					if ((SipClientMediator.Instance.CurrentClient == SipClient.Pjsip && !SipClientMediator.Instance.PjsipClient.AgentRegistered))
						results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNotAnswer), this, "InitializeDataExecuters", null, null));
			}
			// The codec check runs even when the client checks have already failed.
			results.AddAllResults(ValidateSettings(settings));
			results.AddAllResults(base.CanStart(settings));
			return results;
		}

		/// <summary>
		/// When validation is sucess then this function will be called 
		/// which internally will call appor appropriate client answer function.
		/// </summary>
		/// <param name="sessionContext"></param>
		/// <returns></returns>
		public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
		{
			// The client is read again at Start time rather than taken from CanStart, so a change
			// on the singleton in between decides which session runs.
			if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen)
			{
				using (VoipAnswerExecutorMeltaFenSession session = new VoipAnswerExecutorMeltaFenSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
				{
					return session.Start();
				}
			}
			else if (SipClientMediator.Instance.CurrentClient == SipClient.Pjsip)
			{
				using (VoipAnswerExecutorPjsipSession session = new VoipAnswerExecutorPjsipSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
				{
					return session.Start();
				}
			}
			else
			{
				// The return after ReportErrorAndThrow gives this branch the SessionResult that C#
				// requires on every path.
				sessionContext.ReportErrorAndThrow(new ErrorCause(BusinessModelIdentity.InvalidData, string.Format(System.Globalization.CultureInfo.CurrentCulture, NORRIRA.Equipment.Data.Voip.Properties.Resources.UnknownSipClient)));
				return new SessionResult();
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Specifies how many executers can do the same operation.
		/// </summary>
		public override int MaxConcurrentSessions => 1;

		/// <summary>
		/// This is a fixed label rather than a client display name, since this executer dispatches
		/// to both clients.
		/// </summary>
		public override string ExecuterLabel => "VOIP";

		#endregion

		#region private funciton
		/// <summary>
		/// Will responsible for calling register service
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="services"></param>
		public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
		{
			factory.RegisterExecuter<IAnswerExecuter>(this);
			services.Add(ServiceIdentity);
		}
		/// <summary>
		/// Returns its own ValidationResults so that CanStart can merge them; an empty result means
		/// the codec is in validCodecs.
		/// </summary>
		Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults ValidateSettings(AnswerSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();
			if (!validCodecs.Contains(settings.Codecs))
				results.AddResult(new ValidationResult(Resources.InvalidCodec, this, "CanStart", null, null));
			return results;
		}
		#endregion
	}
}
