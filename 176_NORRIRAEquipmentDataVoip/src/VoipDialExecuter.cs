/*
 * Places an outgoing VoIP call through the SIP client named by the shared SipClientMediator
 * singleton, either Meltafen or Pjsip. CanStart checks that a client is started and registered,
 * then checks the codec against a fixed list, then adds the base class rules, and it returns every
 * failure found. Start picks the dial session that matches the current client at that moment and
 * disposes it afterwards; an unknown client value is reported as invalid data. The structure
 * matches the answer executer except for the client checks and the session types.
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
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

	[Serializable]
	[IdentityRepositoryLicense(SettingsModelIdentity.VoipProviderServiceManifestIdentity, SettingsModelIdentity.VoipServiceLicenseIdentity)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	public class VoipDialExecuter : BaseDataExecuter<DialSettingsParameters, SessionResult>, IDialExecuter
	{
		#region Private Variables
		/// <summary>
		/// These are the same four accepted codecs as the answer executer's, so keep both lists in
		/// step if the allowed set changes.
		/// </summary>
		private List<VoipCodecs> validCodecs = new List<VoipCodecs>() { VoipCodecs.AMR_Narrow_Band, VoipCodecs.G723, VoipCodecs.G726_16, VoipCodecs.Unspecified };
		#endregion

		#region Member Functions

		/// <summary>
		/// Validating the data exexuter can start or not by validating connection with the server and sip client.
		/// </summary>
		/// <param name="settings">Dial Settings Parameters</param>
		/// <returns></returns>
		public override ValidationResults CanStart(DialSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();
			// The third ValidationResult argument is the result key, and it differs per branch:
			// Resources.Register for no client, the literal "Register" for Meltafen and
			// Resources.NotConnected for Pjsip.
			if (SipClientMediator.Instance.IsClientStarted)
			{
				if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen)
				{
					// Meltafen passes if it is registered or if its last agent event is Invite;
					// unlike in the answer check, a Loggedout event does not pass. For example,
					// not registered with event Loggedout adds CurrentState formatted with
					// VoipNotConnectedToServer and the event's name.
					if (!SipClientMediator.Instance.MeltaFenClient.AgentRegistered && SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent != qvSipCommon.EAgentEvent.Invite)
						results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.CurrentState, Resources.VoipNotConnectedToServer,SipClientMediator.Instance.MeltaFenClient.MeltafenAgentEvent.ToString()), this, "Register", null, null));
				}	
				// Pjsip is checked for registration only, with no agent-event exception.
				if(SipClientMediator.Instance.CurrentClient == SipClient.Pjsip)
				{
					if (!SipClientMediator.Instance.PjsipClient.AgentRegistered)
						results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNotConnectedToServer), this, Resources.NotConnected, null, null));
				}
			}
			else
				results.AddResult(new ValidationResult(string.Format(CultureInfo.CurrentCulture, Resources.VoipNoClient), this, Resources.Register, null, null));
			results.AddAllResults(ValidateSettings(settings));
			results.AddAllResults(base.CanStart(settings));
			return results;
		}

		/// <summary>
		/// When validation is sucess then this function will be called 
		/// which internally will call appor appropriate client Start function.
		/// </summary>
		/// <param name="sessionContext"></param>
		/// <returns></returns>
		public override SessionResult Start(SessionContext<DialSettingsParameters> sessionContext)
		{
			// Dispatch reads CurrentClient afresh, so it follows the singleton's value at Start
			// time, and each using block disposes its session after Start returns or throws.
			if (SipClientMediator.Instance.CurrentClient == SipClient.Meltafen)
			{
				using (DialExecutorMeltaFenSession session = new DialExecutorMeltaFenSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
				{
					return session.Start();
				}
			}
			else if (SipClientMediator.Instance.CurrentClient == SipClient.Pjsip)
			{
				using (DialExecutorPjsipSession session = new DialExecutorPjsipSession(sessionContext, Mediator, ChannelDescriptor.ProviderInstanceIdentity, WriteCallback))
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
		/// This is the same fixed label that the answer and hang-up executers use.
		/// </summary>
		public override string ExecuterLabel => "VOIP";

		#endregion

		#region Constructor
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[CLSCompliant(false)]
		public VoipDialExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator) : base(dataChannelDescriptor, mediator, ServiceIdentity.VoipDial)
		{
		}
		#endregion

		#region private functions

		/// <summary>
		/// Will responsible for calling register service
		/// </summary>
		/// <param name="factory"></param>
		/// <param name="services"></param>
		public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
		{
			factory.RegisterExecuter<IDialExecuter>(this);
			services.Add(ServiceIdentity);
		}

		/// <summary>
		/// Validate the Settings 
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		ValidationResults ValidateSettings(DialSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();
			// For example, Codecs set to G723 adds nothing, while any value outside validCodecs
			// adds InvalidCodec keyed "CanStart".
			if (!validCodecs.Contains(settings.Codecs))
				results.AddResult(new ValidationResult(Resources.InvalidCodec, this, "CanStart", null, null));
			return results;
		}
		#endregion
	}
}
