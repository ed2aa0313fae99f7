using System;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Data
{
	/// <summary>
	/// The class handling receiving of SMS messages from a radio only UE.
	/// </summary>
	public partial class RadioOnlyLayer3SmsReceiveExecuter : Layer3SmsReceiveExecuter
	{
		/// <summary>
		/// Validates whether the measurement can be started
		/// </summary>
		/// <param name="settings"> The measurement settings. </param>
		/// <returns>  The validation results. </returns>
		public override ValidationResults CanStart(SmsReceiveSettings settings)
		{
			var result = new ValidationResults();

			if (!this.IsActivated)
			{
				result.AddResult(new ValidationResult(Properties.Resources.SmsExecuterNotConnected, this, MonitorConnectReporter.NotConnectedTag, null, null, null));
			}

			return result;
		}

		/// <summary>
		/// Traces information that instrumentation has insufficient/required information to perform an SMS Send/Receive.
		/// </summary>
		/// <param name="severity">The trace severity.</param>
		/// <param name="format">The trace format string.</param>
		/// <param name="arguments">The trace arguments, if any.</param>
		protected override void Trace(TraceEventType severity, string format, params object[] arguments)
		{
			Tracer.Write(TraceCategory.Log, severity, string.Format(Properties.Resources.RadioOnlySmsExecuter, format), arguments);
		}

		/// <summary>
		/// Start SMS receive session execution.
		/// </summary>
		/// <param name="sessionContext">Service necessary to execute the session. Settings containing parameters used to determine when a sms is considered a complete match.</param>
		/// <returns>Notification data associated with the received message, if any.</returns>
		public override NORRIRA.Services.SmsReceiveSessionResult Start(SessionContext<SmsReceiveSettings> sessionContext)
		{
			// Initialize environment for new search
			this.Message = string.Empty;
			this.SmsCentreTimestamp = NORRIRA.DataModel.UtcTime.MinValue;

			SmsReceiveMode mode = sessionContext.Settings.SearchMessagesMode;
			this.Trace(TraceEventType.Information, "Search algorithm encountered an unknown mode : {0}", mode);

			if (mode != SmsReceiveMode.SearchForTextContainingSpecificSubstring)
			{
				throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, Properties.Resources.MessageNotSupported, mode));
			}

			IMCoreSmsWrapper wrapper = null; /* NOT USED - BUT HERE TO MATCH THE SIGNATURE OF THIS VIRTUAL FUNCTION */
			sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsReceiving));
			this.WaitForSms(sessionContext, ref wrapper, sessionContext.Settings.Match);

			sessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsReceived));
			return new NORRIRA.Services.SmsReceiveSessionResult(this.SmsCentreTimestamp, this.Message, 0, this.SmsNotification);
		}
	}
}
