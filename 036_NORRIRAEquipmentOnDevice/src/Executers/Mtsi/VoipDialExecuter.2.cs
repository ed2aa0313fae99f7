/*
 * Provides VoIP dialing for the on-device channel. VoipDialExecuter is created and registered as
 * the IDialExecuter only when the channel descriptor lists the Mtsi Dial operation.
 * VoipDialExecuterSession runs one outgoing call. Start registers a hang-up as the abort action,
 * and Dial first writes a DialAttemptReport frame with the phone number. Dial then sends a
 * VoipDialRequest built from the settings, accepts only a 0x8301_Extended reply, and follows
 * 0x8803 session events until setup succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.OnDevice.Messages.Converters;
using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Equipment.Qos.Framework.Descriptors;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    [CLSCompliant(false)]
    public class VoipDialExecuter : VoipDialExecuterBase
    {
        /// <summary>
        /// Does nothing unless the channel descriptor is a BaseOnDeviceChannelDescriptor that has
        /// the Mtsi Dial operation. Otherwise it builds one executer from that operation's
        /// contexts, registers it with the factory, and adds it to the caller's service and
        /// executer lists. The three additions happen together, so the lists stay in step.
        /// </summary>
        internal static void CreateIfSupported(IOnDeviceChannel channel, IServiceFactory factory, List<ServiceIdentity> services, List<IDisposable> executers, OdmServiceMediator mediator)
        {
            var descriptor = channel.ChannelDescriptor as BaseOnDeviceChannelDescriptor;
            if (descriptor == null || descriptor.HasOperation(Constant.Smtsi, MtsiOperation.Dial) == false)
                return;

            // ToList copies the context sequence into the list that the base constructor receives.
            var executer = new VoipDialExecuter(channel, descriptor.Contexts(Constant.Smtsi, MtsiOperation.Dial).ToList(), mediator);
            factory.RegisterExecuter<IDialExecuter>(executer);
            services.Add(Constant.Sdial);
            executers.Add(executer);
        }

        /// <summary>
        /// The constructor is protected, so within this code the executer is built through
        /// CreateIfSupported.
        /// </summary>
        protected VoipDialExecuter(IOnDeviceChannel channel, List<UInt16> validContexts, OdmServiceMediator mediator)
            :base(channel, validContexts, mediator)
        {
            Tracer.Write(TraceCategory.DeviceServices, TraceEventType.Verbose, "VoipdDialExecuter::VoipDialExecuter - constructed");
        }

        /// <summary>
        /// Dial executers return the shared OdmVoipPrefix as their label.
        /// </summary>
        public override string ExecuterLabel { get { return Constant.OdmVoipPrefix; } }
    }

    internal class VoipDialExecuterSession : BaseExecuterSession<DialSettingsParameters, SessionResult>
    {
        internal VoipDialExecuterSession(SessionContext<DialSettingsParameters> sessionContext, IOnDeviceChannel channel, UInt16 contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(Constant.Smtsi,
                "MtsiDialExecuter::VoipDialExecuterSession::VoipDialExecuterSession - BEGIN: SessionIdentity = {0}; ContextId = {1};",
                SessionContext.SessionIdentity, ContextId);
        }

        internal override SessionResult Start()
        {
            // A hang-up for this ContextId is registered as the abort action before dialing, so
            // aborting during any later wait sends it.
            SessionContext.RegisterAbortHandler(() => Send(new VoipCallHangUpRequest(ContextId)));

            try
            {
                Dial();
            }
            catch (Exception ex)
            {
                // Only the message is traced. The bare throw rethrows the original exception
                // unchanged.
                Tracer.Write(TraceEventType.Error, "MtsiExecuter::VoipDialExecuterSession::Start - Catch-Block: Error = {0};", ex.Message);
                throw;
            }
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
                Tracer.Write("MtsiDialExecuter::VoipDialExecuterSession::OnDispose - called: BEGIN: SessionIdentity = {0}; ContextId = {1};",
                            SessionContext.SessionIdentity, ContextId);

            base.OnDispose(disposing);
        }

        private void Dial()
        {
            SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.InitializeSession)));

            // The DialAttemptReport with the phone number is written straight to the channel
            // before the dial request is sent, so it goes out ahead of the request.
            Channel.WriteFrame(new DialAttemptReport(this.SessionContext.Settings.PhoneNumber.Content));

            // A reply counts only if it is a DecodedMessage that decodes. Any other reply,
            // including null, ends in the InvalidResponse error.
            DecodedMessage responseMessage = SendAndReceive(CreateRequest()) as DecodedMessage;

            if (responseMessage != null && responseMessage.TryDecodeMessage())
            {
                // The dial path expects the 0x8301_Extended reply, not the 0x8300_Extended reply
                // that the answer session expects. Only on that reply does the session wait for
                // call events.
                if (responseMessage.IsMessage(MessageIdentity.Message_0x8301_Extended))
                {
                    var identityList = new List<MessageIdentity> { MessageIdentity.Message_0x8803 };
                    WaitAndAnalyze(identityList, WaitForVoipCallSetupSuccessful);
                }
                else
                {
                    SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Fail)));
                    // A decoded reply of any other type is reported as FailureResponse, and its
                    // IdentityValue goes into the error cause.
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, Resources.FailureResponse, responseMessage.IdentityValue));
                }
            }
            else
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Fail)));
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Handles each 0x8803 event after the dial request is accepted. Ringing only reports
        /// progress and does not end the session, so later events are still handled. Setup success
        /// marks the session done. Call_Answered, setup failure and remote release each report a
        /// ChannelIOError with the report's cause code. Events outside these cases do nothing, and
        /// messages that cannot be decoded are only traced.
        /// </summary>
        private void WaitForVoipCallSetupSuccessful(NORRIRA.DataModel.Message message)
        {
            OnDeviceSessionEventReport sessionEventReport = message as OnDeviceSessionEventReport;
            if (sessionEventReport != null && sessionEventReport.TryDecodeMessage())
            {
                switch (sessionEventReport.SessionEvent)
                {
                    case OnDeviceMtsi.SessionEvent.Outgoing_Call_Ringing:
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.CallRinging)));
                        break;
                    case OnDeviceMtsi.SessionEvent.Call_Setup_Success:
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.CallCreated)));
                        SessionContext.Done();
                        break;
                    case OnDeviceMtsi.SessionEvent.Call_Answered:
                        SessionContext.ReportProgress(new ProgressReport(Resources.CsCallInitiated));
                        // A Call_Answered event at this stage is reported with the CsCallInitiated
                        // text and then raised as an error named after the event.
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, OnDeviceMtsi.SessionEvent.Call_Answered.ToString(), (int)sessionEventReport.Cause));
                        break;
                    case OnDeviceMtsi.SessionEvent.Call_Setup_Failed:
                    case OnDeviceMtsi.SessionEvent.Remote_Release:
                        SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Fail)));
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ChannelIOError, ErrorCauseIdentity.ChannelIOError.StringValue(), (int)sessionEventReport.Cause));
                        break;
                }
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "MtsiDialExecuter::VoipDialExecuterSession::WaitForVoipCallSetupSuccessful - ERROR - Message couldn't be decoded");
            }
        }

        private VoipDialRequest CreateRequest()
        {
            // PhoneNumber.Content is the same number already sent in the DialAttemptReport.
            String phoneNumber = SessionContext.Settings.PhoneNumber.Content;
            var audioCodec = AudioCodec.ToOnDeviceAudioCodec(SessionContext.Settings.Codecs);
            // Only the low 8 bits of the codec enum value go into the request byte.
            var onDeviceCodec = (byte)(int)audioCodec;
            UInt16 onDeviceMediaModes;
            // The codec picks which rate setting becomes the media modes: narrowband for AMR,
            // wideband for AMR_WB, and EvrcB for EVRC_B. Any other codec sends 0. The UInt16 cast
            // keeps the low 16 bits, so an int of 0x10002 becomes 2.
            switch (audioCodec)
            {
                case OnDeviceAudioCodec.Resource_AMR:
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

            return new VoipDialRequest(ContextId, phoneNumber, onDeviceCodec, onDeviceMediaModes);
        }
    }
}
