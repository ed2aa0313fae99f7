using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services;


namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
	/// <summary>
	/// Represents the base executer capable of ending calls.
	/// </summary>
	[global::System.CLSCompliant(false)]
	public class HangUpExecuterBase : BaseExecuter<HangUpSettingsParameters, SessionResult>, IHangUpExecuter
	{
		/// <summary>
		/// Method to start the execution of the session.
		/// </summary>
		/// <param name="sessionContext">session context object</param>
		/// <returns>returns object containing the session data like time and session ID</returns>
		public override SessionResult Start(SessionContext<HangUpSettingsParameters> sessionContext)
		{
			using (HangUpExecuterSession session = new HangUpExecuterSession(sessionContext, Channel, GetContextId(sessionContext.Settings)))
			{
				return session.Start();
			}
		}

		/// <summary>
		/// Gets a <see cref="T:String"/> instance containing the friendly name for this executer.
		/// </summary>
		public override string ExecuterLabel
		{
			get
			{
				return Properties.Resources.ExecuterLabel;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HangUpExecuterBase"/> class.
		/// </summary>
		/// <param name="channel">
		/// The <see cref="IOnDeviceChannel"/> provided by the <see cref="OnDeviceChannelFactory"/>.
		/// </param>
		/// <param name="validContexts">
		/// The CC handler contexts.
		/// </param>
		/// <param name="mediator">
		/// The <see cref="OdmServiceMediator"/> object.
		/// </param>
		protected HangUpExecuterBase(IOnDeviceChannel channel, List<ushort> validContexts, OdmServiceMediator mediator)
			: base(channel, validContexts, mediator)
		{
			Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, "{0} : Creating an instance of the HangUp of USIM Executer.", this);
		}

		/// <summary>
		/// Validates the settings before the session is started.
		/// </summary>
		/// <param name="settings">
		/// The settings.
		/// </param>
		/// <returns>
		/// The validation results.
		/// </returns>
		protected override ValidationResults OnCanStart(HangUpSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();
			results.AddAllResults(ValidateSettings(settings));
			results.AddAllResults(base.OnCanStart(settings));
			if (Channel.EquipmentMonitor.CcState != CallState.Idle)
			{
				Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, "{0} : OnDevice Dedicated Mobile is already in a call. state, {1}.", this, Channel.EquipmentMonitor.CcState);
			}
			return results;
		}

		/// <summary>
		/// Validates the on device settings.
		/// </summary>
		/// <param name="settings">
		/// The settings.
		/// </param>
		/// <returns>
		/// Some result set.
		/// </returns>
		private IEnumerable<ValidationResult> ValidateSettings(HangUpSettingsParameters settings)
		{
			ValidationResults results = new ValidationResults();
			
			if (!ValidContexts.Contains(GetContextId(settings)))
			{
				results.AddResult(new ValidationResult(Properties.Resources.TargetContextInvalid, null, string.Empty, string.Empty, null));
			}

			return results;
		}
	}
}
