using System;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceCallControl;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;
using NORRIRA.Equipment.OnDevice.Messages.Converters;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using AudioCodec = NORRIRA.Equipment.OnDevice.Messages.Converters.AudioCodec;

namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
	/// <summary>
	/// Encapsulates the dial executer session contextual data.
	/// </summary>
	internal class DialExecuterSession : BaseExecuterSession<DialSettingsParameters, SessionResult>
	{
		/// <summary>
		/// The call type.
		/// </summary>
		private readonly CallType callType = CallType.Basic;

		/// <summary>
		/// The hangup executer.
		/// </summary>
		private IHangUpExecuter hangUpExecuter;

		/// <summary>
		/// The command timeout.
		/// </summary>
		private TimeSpan cc;

		/// <summary>
		/// Initializes a new instance of the <see cref="DialExecuterSession"/> class.
		/// </summary>
		/// <param name="sessionContext">
		/// The session context.
		/// </param>
		/// <param name="channel">
		/// The channel.
		/// </param>
		/// <param name="dataLinkSession">
		/// The data link session.
		/// </param>
		/// <param name="contextId">
		/// The context id.
		/// </param>
		/// <param name="callType">
		/// The call type.
		/// </param>
		/// <param name="hangUpExecuter">
		/// The hangup executer.
		/// </param>
		internal DialExecuterSession(ISessionContext<DialSettingsParameters> sessionContext, IOnDeviceChannel channel, IDataLinkSession<DialSettingsParameters> dataLinkSession, ushort contextId, CallType callType, IHangUpExecuter hangUpExecuter)
			: base(sessionContext, channel, dataLinkSession, contextId)
		{
			this.hangUpExecuter = Enforce.ArgumentNotNull(hangUpExecuter, Properties.Resources.HangupExecuterMissing);
			Tracer.Write(Properties.Resources.CreatingDialExecuterSession, SessionContext.SessionIdentity, ContextId, callType);
			CommandTimeout = TimeSpan.FromSeconds(10);
			this.callType = callType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DialExecuterSession"/> class.
		/// </summary>
		/// <param name="sessionContext">
		/// The session context.
		/// </param>
		/// <param name="channel">
		/// The channel.
		/// </param>
		/// <param name="contextId">
		/// The context id.
		/// </param>
		/// <param name="callType">
		/// The call type.
		/// </param>
		/// <param name="hangUpExecuter">
		/// The hangup executer.
		/// </param>
		internal DialExecuterSession(ISessionContext<DialSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId, CallType callType, IHangUpExecuter hangUpExecuter)
			: base(sessionContext, channel, contextId)
		{
			this.hangUpExecuter = Enforce.ArgumentNotNull(hangUpExecuter, Properties.Resources.HangupExecuterMissing);
			Tracer.Write(Properties.Resources.CreatingDialExecuterSession, SessionContext.SessionIdentity, ContextId, callType);
			CommandTimeout = TimeSpan.FromSeconds(10);
			this.callType = callType;
		}

		/// <summary>
		/// Starts the execution of the session.
		/// </summary>
		/// <returns>
		/// returns object containing the session data such as time and session id.
		/// </returns>
		internal override SessionResult Start()
		{
			try
			{
				Channel.EquipmentMonitor.CcStateChanged += EquipmentMonitorCcStateChanged;
				EnforceValidCCState();
				SessionContext.ThrowIfCancelledOrFailed();
				Dial();
				SessionContext.Wait();
			}
			catch (Exception)
			{
				TryHangup();
				throw;
			}
			finally
			{
				Channel.EquipmentMonitor.CcStateChanged -= EquipmentMonitorCcStateChanged;
			}

			return new SessionResult();
		}

		/// <summary>
		/// Gets or sets the time to wait for a response to a command sent.
		/// </summary>
		internal TimeSpan CommandTimeout
		{
			get
			{
				return cc;
			}

			set
			{
				cc = value;
			}
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// </param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				Tracer.Write(Properties.Resources.DisposingDialExecuterSession, SessionContext.SessionIdentity, ContextId);
				hangUpExecuter = null;
			}

			base.OnDispose(disposing);
		}

		/// <summary>
		/// Enforces the cc state.
		/// </summary>
		private void EnforceValidCCState()
		{
			var failMessage = string.Empty;

			CallState callState = Channel.EquipmentMonitor.CcState;
			switch (callState)
			{
				case CallState.Connecting:
					failMessage = Properties.Resources.AlreadyConnecting;
					break;
				case CallState.Connected:
					failMessage = Properties.Resources.AlreadyConnected;
					break;
				case CallState.Disconnecting:
					failMessage = Properties.Resources.AlreadyDisconnecting;
					break;
				case CallState.Idle:
					break;
				default:
					throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, @"Unrecognized Ondevice call state recieved ""{0}"".", callState));
			}

			if (!string.IsNullOrEmpty(failMessage))
			{
				SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity, failMessage));
			}
		}

		/// <summary>
		/// Performs the dial.
		/// </summary>
		private void Dial()
		{
			SessionContext.ThrowIfCancelledOrFailed();
			SessionContext.ReportProgress(new ProgressReport(ServiceProgress.RequestingDial.ShortDescription()));
			Channel.WriteFrame(new DialAttemptReport(SessionContext.Settings.PhoneNumber.Content));

            DataModel.Message response = SendCommandReceiveResponse(CreateRequest(), CommandTimeout);
			if (response == null)
			{
				SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Timeout.ShortDescription()));
				SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.GeneralSessionFailure, Properties.Resources.InvalidResponse));
			}

			if (response.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDevice_CallControl_DialResponseFailure))
			{
				SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Error.ShortDescription()));
				SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity, string.Format(CultureInfo.InvariantCulture, Properties.Resources.FailedFormatString, Properties.Resources.FailureResponse, ((OnDeviceCcDialResponseFailure)response).ErrorCause), response.IdentityValue));
			}

			if (SessionContext.Settings.PhoneNumber == new PhoneNumber(DialSettingsParameters.CallParameters.POTSNumber) || SessionContext.Settings.PhoneNumber == new PhoneNumber(DialSettingsParameters.CallParameters.E911Number))
			{
                //send appropriate key events
                IAdbDataLink datalink = Channel.DataLink as IAdbDataLink;
                if (datalink != null)
                {
                    if (datalink.HasAction(AdbAction.E911Dial) && !datalink.InputKeyCode(AdbAction.E911Dial))  //sending keyevent for E911 dialing
                    {
                        SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Error.ShortDescription()));
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.GeneralSessionFailure, Properties.Resources.InvalidResponse));
                    }
                }
			}

			var responseIdentity = response as OnDeviceCcDialResponseSuccess;
			Tracer.Write(Properties.Resources.DialSuccessFormat, responseIdentity != null && responseIdentity.OptionalCallIdentity != null ? responseIdentity.OptionalCallIdentity.asciiString.String : @"No CallIdentity");
		}

		private ErrorCauseIdentity ErrorCauseIdentity
		{
			get
			{
				if (callType == CallType.E911)
				{
					return ErrorCauseIdentity.OnDeviceHandlerOriginationE911Failure;
				}
				else
				{
					return ErrorCauseIdentity.OnDeviceHandlerOriginationFailure;
				}
			}
		}

		/// <summary>
		/// Handles the CcStateChanged event of Channel.EquipmentMonitor
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The event arguments.
		/// </param>
		private void EquipmentMonitorCcStateChanged(object sender, EventArgs e)
		{
			CallState callState = Channel.EquipmentMonitor.CcState;
			switch (callState)
			{
				case CallState.Connected:
					Tracer.Write(Properties.Resources.CallConnected);
					SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Connected.ShortDescription()));
					SessionContext.Done();
					break;
				case CallState.Idle:
				case CallState.Disconnecting:
					Tracer.Write(string.Format(CultureInfo.InvariantCulture, Properties.Resources.CallStateChanged, Channel.EquipmentMonitor.CcState));
					SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Timeout.ShortDescription()));
					SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity, ServiceProgress.Timeout.ShortDescription()));
					break;
			}
		}

		/// <summary>
		/// Creates the request.
		/// </summary>
		/// <returns>
		/// The request <see cref="DialRequest"/>.
		/// </returns>
		private DialRequest CreateRequest()
		{
			string number = SessionContext.Settings.PhoneNumber.Content;
			OnDeviceAudioCodec audioCodec = AudioCodec.ToOnDeviceAudioCodec(SessionContext.Settings.Codecs);
			int defaultRate = 0;
			switch (AudioCodec.ToOnDeviceAudioCodec(SessionContext.Settings.Codecs))
			{
				case OnDeviceAudioCodec.Amr:
					defaultRate = (int)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesNarrowband);
					break;
				case OnDeviceAudioCodec.UmtsAmrWb:
					defaultRate = (int)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesWideBand);
					break;
				case OnDeviceAudioCodec.Evrc:
				case OnDeviceAudioCodec.EvrcB:
					defaultRate = (int)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesEvrcB);

					/* Workaround for missing FrameOffset parameter in OnDeviceCcDialRequest implementation */
					if ((defaultRate % 2) == 1)
					{
						defaultRate = defaultRate + 3;
					}
					
					break;
			}

			return new DialRequest(ContextId, number, callType, Client.Client1, OnDeviceVideoCodec.DefaultVideoCodec, audioCodec, (ushort)defaultRate);
		}

        private void TryHangup()
		{
            ServiceExecuterHelper.TryCompensate(SessionContext, hangUpExecuter, TimeSpan.FromSeconds(5));
		}
	}
}
