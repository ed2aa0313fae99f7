/*
 * Runs one session that answers an incoming VoIP call on an on-device channel. Start registers a
 * hang-up request as the abort action and then calls Answer. Answer waits for a 0x8803 session
 * event about an incoming call, sends a VoipAnswerRequest built from the codec settings, and
 * accepts only a 0x8300_Extended reply. It then waits again on 0x8803 events for the outcome of
 * call setup. The response checks and both event handlers report progress through the shared
 * SessionContext, then end the session with Done or ReportErrorAndThrow.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Messages.Converters;
using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Equipment.Qos.Framework.Descriptors;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    internal class VoipAnswerExecuterSession : BaseExecuterSession<AnswerSettingsParameters, SessionResult>
    {
        internal VoipAnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, IOnDeviceChannel channel, UInt16 contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(Constant.Smtsi,
                "MtsiAnswerExecuter::VoIPAnswerExecuterSession::VoIPAnswerExecuterSession - BEGIN: SessionIdentity = {0}; contextId = {1};",
                SessionContext.SessionIdentity, contextId);
        }

        internal override SessionResult Start()
        {
            // The abort handler is registered before any waiting starts, so an abort at any stage
            // sends a hang-up for this session's ContextId.
            SessionContext.RegisterAbortHandler(() => Send(new VoipCallHangUpRequest(ContextId)));

            try
            {
                Answer();
            }
            catch (Exception ex)
            {
                // Only the exception message is traced. The bare throw then rethrows the same
                // exception with its stack trace, so callers still see the failure.
                Tracer.Write(TraceEventType.Error, "MtsiExecuter::VoIPAnswerExecuterSession::Start - Catch-Block: Error = {0};",ex.Message);
                throw;
            }
            // An empty result is returned both when Answer finishes and when it returns early
            // because the first wait gave false.
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            // The trace runs only on the disposing path, but base.OnDispose is called on both
            // paths.
            if (disposing)
                Tracer.Write("MtsiAnswerExecuter::VoIPAnswerExecuterSession::OnDispose - called: BEGIN: SessionIdentity = {0}; ContextId = {1};",
                            SessionContext.SessionIdentity, ContextId);

            base.OnDispose(disposing);
        }

        private void Answer()
        {
            SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.WaitForIncomingCall)));

            // If this wait returns false, the answer request is never sent, and Start still
            // returns a SessionResult.
            if (!WaitAndAnalyze(new List<MessageIdentity> { MessageIdentity.Message_0x8803 }, WaitForVoipCallInitiatedByIncomingCall))
                return;

            // The reply counts as valid only if it is a DecodedMessage and decodes successfully. A
            // null reply, a non-decoded reply, or a reply of another message type goes to the
            // InvalidResponse branch below.
            DecodedMessage responseMessage = SendAndReceive(CreateRequest()) as DecodedMessage;
            if (responseMessage != null && responseMessage.TryDecodeMessage())
            {
                // The reply decoded but is not the expected 0x8300_Extended message. Its
                // IdentityValue is put into the error cause so the actual reply type can be
                // traced.
                if (!responseMessage.IsMessage(MessageIdentity.Message_0x8300_Extended))
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Fail)));
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError,
                       Resources.FailureResponse,
                       responseMessage.IdentityValue));
                    // This return is reached only if ReportErrorAndThrow returns without throwing.
                    // It keeps the final wait from running after a reported failure.
                    return;
                }
            }
            else
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Fail)));
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, Resources.InvalidResponse));
                return;
            }

            // The bool result of this second wait is not checked. The outcome comes from what
            // WaitForVoipCallSetupSuccessful reports on the session context.
            WaitAndAnalyze(new List<MessageIdentity> { MessageIdentity.Message_0x8803 }, WaitForVoipCallSetupSuccessful);
        }

        /// <summary>
        /// Handles each 0x8803 message that arrives while waiting for the incoming call. A message
        /// that is not an OnDeviceSessionEventReport, or that fails to decode, is only traced.
        /// Events other than the three cases below fall through the switch with no action.
        /// </summary>
        private void WaitForVoipCallInitiatedByIncomingCall(NORRIRA.DataModel.Message message)
        {
            OnDeviceSessionEventReport sessionEventReport = message as OnDeviceSessionEventReport;
            if (sessionEventReport != null && sessionEventReport.TryDecodeMessage())
            {
                switch (sessionEventReport.SessionEvent)
                {
                    // Call_Complete reports the CallComplete progress and marks the session done
                    // through the context.
                    case OnDeviceMtsi.SessionEvent.Call_Complete:
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.CallComplete)));
                        SessionContext.Done();
                        break;
                    case OnDeviceMtsi.SessionEvent.Send_Remote_Ringing:
                        SessionContext.ReportProgress(new ProgressReport(Resources.CsCallIncoming));
                        // Remote ringing at this stage is reported as a CsCallIncoming progress,
                        // followed by a ChannelIOError. The error carries the event name and the
                        // report's cause code as an Int32.
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, OnDeviceMtsi.SessionEvent.Send_Remote_Ringing.ToString(), (Int32)sessionEventReport.Cause));
                        break;
                    case OnDeviceMtsi.SessionEvent.Session_Failed:
                        // A failed session is reported with the DeviceRequestedCsIncoming progress
                        // text, followed by a ChannelIOError with the event's cause code.
                        SessionContext.ReportProgress(new ProgressReport(Resources.DeviceRequestedCsIncoming));
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, OnDeviceMtsi.SessionEvent.Session_Failed.ToString(), (Int32)sessionEventReport.Cause));
                        break;
                }
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "MtsiAnswerExecuter::VoIPAnswerExecuterSession::WaitForVoipCallInitiatedByIncomingCall - ERROR - Message couldn't be decoded");
            }
        }

        /// <summary>
        /// Handles the 0x8803 events after the answer request has been accepted. Only
        /// Call_Setup_Success completes the session. Setup failure and remote release both become a
        /// ChannelIOError carrying the cause code. Any other event is ignored, and messages that
        /// cannot be decoded are only traced.
        /// </summary>
        private void WaitForVoipCallSetupSuccessful(NORRIRA.DataModel.Message message)
        {
            OnDeviceSessionEventReport sessionEventReport = message as OnDeviceSessionEventReport;
            if (sessionEventReport != null && sessionEventReport.TryDecodeMessage())
            {
                switch (sessionEventReport.SessionEvent)
                {
                    case OnDeviceMtsi.SessionEvent.Call_Setup_Success:
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.CallCreated)));
                        SessionContext.Done();
                        break;
                    case OnDeviceMtsi.SessionEvent.Call_Setup_Failed:
                    case OnDeviceMtsi.SessionEvent.Remote_Release:
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Fail)));
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, ErrorCauseIdentity.ChannelIOError.StringValue(), (Int32)sessionEventReport.Cause));
                        break;
                }
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "MtsiAnswerExecuter::VoIPAnswerExecuterSession::WaitForVoipCallSetupSuccessful - ERROR - Message couldn't be decoded");
            }
        }

        private VoipAnswerRequest CreateRequest()
        {
            // The codec comes from the session settings. Casting the enum to int and then to byte
            // sends only its low 8 bits.
            OnDeviceAudioCodec audioCodec = AudioCodec.ToOnDeviceAudioCodec(SessionContext.Settings.Codecs);
            byte onDeviceCodec = (byte)(int)audioCodec;
            UInt16 onDeviceMediaModes;
            // The rate setting read depends on the codec: AMR uses the narrowband rates, AMR_WB
            // the wideband rates, and EVRC_B the EvrcB rates. For example, with AMR_WB only
            // CodecRatesWideBand is read. Any other codec sends 0 as the media modes.
            switch (audioCodec)
            {
                case OnDeviceAudioCodec.Resource_AMR:
                    // The (UInt16) cast keeps the low 16 bits of the converted rate value. For
                    // example, an int of 0x10005 would be sent as 5.
                    onDeviceMediaModes = (UInt16)(int)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesNarrowband);
                    break;
                case OnDeviceAudioCodec.Resource_AMR_WB:
                    onDeviceMediaModes = (UInt16)(int)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesWideBand);
                    break;
                case OnDeviceAudioCodec.Resource_EVRC_B:
                    onDeviceMediaModes = (UInt16)(int)AudioCodecRate.ToOnDeviceAudioCodecRate(SessionContext.Settings.CodecRatesEvrcB);
                    break;
                default:
                    onDeviceMediaModes = 0;
                    break;
            }

            return new VoipAnswerRequest(ContextId, onDeviceCodec, onDeviceMediaModes);
        }
    }
}
