/*
 * Runs one MeltaFen voice-quality session. Start subscribes to the shared SIP manager's state,
 * evaluation-result and jitter-buffer events, sends a Started status work order and blocks on
 * SessionContext.Wait for Duration. While it blocks, the handlers turn evaluation results into MOS
 * work orders and jitter-buffer reports into VoipJitterbufferFrame callbacks, and a Disconnected
 * event calls SessionContext.Done. Both data handlers count consecutive bad reports in
 * MosDropCounter and JitterDropCounter and report an error at a threshold. The finally block
 * detaches every handler and sends Finished even when Start throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.WorkOrders;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator.Common;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using qvSipCommon;
using qvSipMgrLib;
using NORRIRA.Equipment.QualityMeasurement.Common;

namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    [Serializable]
    internal class VoipVoiceQualityExecuterMeltaFenSession : VoipVoiceQualityExecuterSessionBase
    {
        /// <summary>
        /// Set once in the constructor from the executer label. None skips the valid-result check
        /// in Start, and only AudioQuality makes OnEvaluateResult act.
        /// </summary>
        private MosAlgorithmType algorithm;

        public override VoiceQualitySessionResult Start()
        {
            // Per-run state is reset here so a count or limit from an earlier Start on this
            // instance does not carry over. MosLimit decides which evaluation files are kept.
            MosLimit = new Mos(SessionContext.Settings.MosLimit);
            MosDropCounter = 0;
            JitterDropCounter = 0;
            // Handlers are attached before Started is sent and before the wait, so no report
            // during the session is missed. The client comes from a singleton mediator, so the
            // finally block must detach them. Otherwise the shared manager keeps this session
            // reachable and keeps calling it.
            SipClient.MeltafenSipManager.StateChange += OnStateChange;
            SipClient.MeltafenSipManager.VEvalResult += OnEvaluateResult;
            SipClient.MeltafenSipManager.JitterBufferReport += OnJitterBufferReport;
            try
            {
                progressTimer.Start();

                QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(
                    ProviderInstanceIdentity,
                    ProducerIdentity.MeltaFen,
                    NORRIRA.Equipment.Frames.QualityMeasurement.Enums.SessionStatus.Started));

                // Block here until my duration has been consumed
                SessionContext.Wait(Duration);

                // In this class ValidResultDetected is set only by an Ok result under
                // AudioQuality. With None no result is required.
                if (Algorithm != MosAlgorithmType.None && ValidResultDetected == false)
                {
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NoValidResult, "Execution ended without a valid result"));
                }
            }
            finally
            {
                // Runs on both normal and thrown exits, so the shared manager never keeps calling
                // a finished session.
                SipClient.MeltafenSipManager.VEvalResult -= OnEvaluateResult;
                SipClient.MeltafenSipManager.StateChange -= OnStateChange;
                SipClient.MeltafenSipManager.JitterBufferReport -= OnJitterBufferReport;
                
                QualityMeasurementLink.Instance.SendWorkOrder(new SessionStatusWorkOrder(
                    ProviderInstanceIdentity,
                    ProducerIdentity.MeltaFen,
                    NORRIRA.Equipment.Frames.QualityMeasurement.Enums.SessionStatus.Finished));

                System.Threading.Thread.Sleep(1000); // So that MoIpMediaLink has a chance to consume the last frame
            }
            // Returns an empty result because measurements leave through work orders and frame
            // callbacks during the session.
            return new VoiceQualitySessionResult();
        }

        internal VoipVoiceQualityExecuterMeltaFenSession(SessionContext<VoiceQualitySettings> sessionContext, DataServiceMediator mediator, Identity providerInstanceIdentity, Action<Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            // The direct cast throws InvalidCastException if the settings are not a
            // ServiceSettings.
            Algorithm = ((ServiceSettings)sessionContext.Settings).ExecuterLabel.Algorithm();
        }

        protected MeltaFenClient SipClient
        {
            get
            {
                // Read from the mediator on every access, so subscribe and unsubscribe both use
                // whatever client the mediator holds at that moment.
                return SipClientMediator.Instance.MeltaFenClient;
            }
        }

        protected override void OnDispose(Boolean disposing)
        {
            base.OnDispose(disposing);
        }

        private MosAlgorithmType Algorithm
        {
            get { return algorithm; }
            set { algorithm = value; }
        }

        /// <summary>
        /// Both HandshakeTerminated and any unlisted code map to Undefined. HandshakeOngoing maps
        /// to Inconclusive, and either noise code maps to Noise.
        /// </summary>
        private static MosResultType ConvertToMosResultType(eResultCode code)
        {
            MosResultType mosResultType = MosResultType.Undefined;
            switch (code)
            {
                case eResultCode.AbruptTermination:
                    mosResultType = MosResultType.Dropped;
                    break;
                case eResultCode.HandshakeOngoing:
                    mosResultType = MosResultType.Inconclusive;
                    break;
                case eResultCode.HandshakeTerminated:
                    mosResultType = MosResultType.Undefined;
                    break;
                case eResultCode.LocalNoise:
                case eResultCode.RemoteNoise:
                    mosResultType = MosResultType.Noise;
                    break;
                case eResultCode.Ok:
                    mosResultType = MosResultType.Ok;
                    break;
                default:
                    mosResultType = MosResultType.Undefined;
                    break;
            }
            return mosResultType;
        }

        private void OnEvaluateResult(ISipAgent agent, VoiceEvalResult result)
        {
            // Results under any other algorithm are ignored completely: no work order, no
            // counters, no file.
            if (Algorithm == MosAlgorithmType.AudioQuality)
            {
                CalculationError calculationError = CalculationError.Ok;
                // calculationError only reaches MoveFile. An Ok code leaves it at Ok and marks the
                // session as having a valid result.
                switch (result.ResultCode)
                {
                    case eResultCode.HandshakeTerminated:
                        calculationError = NORRIRA.MosCalculator.Common.CalculationError.HandshakeTerminated;
                        break;
                    case eResultCode.Ok:
                        //do nothing is OK
                        ValidResultDetected = true;
                        break;
                    case eResultCode.HandshakeOngoing:
                        calculationError = NORRIRA.MosCalculator.Common.CalculationError.HandshakeOngoing;
                        break;
                    default:
                        calculationError = NORRIRA.MosCalculator.Common.CalculationError.Unknown;
                        break;
                }

                // Sent for every result, whatever its code, with the code mapped through
                // ConvertToMosResultType.
                QualityMeasurementLink.Instance.SendWorkOrder(new AudioMosDownlinkInstantWorkOrder(
                    ProviderInstanceIdentity,
                    MediaSource.Output,
                    NORRIRA.Business.MosAlgorithmType.AudioQuality,
                    result.Delay,
                    ConvertToMosResultType(result.ResultCode),
                    result.MosValue));
                Tooltip = true;
                MosValue = result.MosValue;
                Trace(TraceEventType.Information, "AudioQualityMos. MOS: {0} Raw: {1}", result.MosValue, result.P862);

                // A file is kept only when its MOS is at or below MosLimit. For example, with a
                // limit of 2.5, a result of 2.1 is moved and 3.4 is not. The index is always 0.
                if (StoreAqmFiles == true)
                {
                    int index = 0;
                    Mos mos = new Mos(result.MosValue);
                    if (mos <= MosLimit)
                    {
                        MoveFile(result.VoiceEvalFile, mos, MosAlgorithm.AudioQuality, index, calculationError, true);
                    }
                }
                // ERROR..
                if (result.MosValue <= 1)
                {
                    // Pre-increment makes the third consecutive result at or below 1 trigger, as
                    // in 0.9, 1.0, 1.0. A result such as 1.2 in between resets the count to 0. The
                    // counter is not reset after reporting, so each further low result reports
                    // again.
                    if (++MosDropCounter >= 3)
                    {
                        Trace(TraceEventType.Information, "Too many consecutive drops.");
                        progressTimer.Stop(); // Stop progress bar
                        SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(String.Format(CultureInfo.CurrentCulture, Resources.VoipQualityMosTerminated)));
                        SafeReportError(new ErrorCause(ErrorCauseIdentity.TechnicalErrorOccurred, String.Format(CultureInfo.CurrentCulture, Resources.VoipQualityVoipCallExecuterFailureFormat, Resources.VoipQualityMosTerminated)));
                    }
                }
                else
                {
                    MosDropCounter = 0;
                }
            }
        }

        private void OnStateChange(ISipAgent agent, EAgentEvent agentEvent, AgentState state)
        {
            if (agentEvent == EAgentEvent.Disconnected)
            {
                Trace(TraceEventType.Information, "MeltaFen Disconnected");

                // A remote disconnect signals the session context as finished. Other agent events
                // are ignored.
                SessionContext.Done();
            }
        }

        // DropCounter introduced for Jitterbuffer as well since it is reported very often..
        private void OnJitterBufferReport(ISipAgent agent, JitterBufferReportData data)
        {
            // Jitter below 0.001 is reported as 0. For example, 0.0004 becomes 0.
            Double estimatedJitter = data.EstimatedJitter;
            if (estimatedJitter < 0.001)
            {
                estimatedJitter = 0;
            }

            // sizeIncrease equals PacketCount and is only used to work out the padding below.
            UInt32 sizeIncrease = data.PacketCount;

            UInt32 numPackets = data.PacketCount;

            List<UInt32> underRuns = data.Underruns.ToList<UInt32>();
            // Short reports are padded to 50 packets. With PacketCount 30, numPackets becomes 50
            // and 20 zeros are appended to underRuns; the other lists stay unpadded. The unsigned
            // subtraction cannot wrap because this branch needs PacketCount below 50.
            if (data.PacketCount < 50)
            {
                numPackets = 50;
                UInt32 diff = 50 - sizeIncrease;
                for (int i = 0; i < diff; i++)
                {
                    underRuns.Add(0);
                }
            }
            // The frame always gets an empty buffer-size list.
            List<UInt32> buffersizes = new List<UInt32>(0);
            WriteCallback(new VoipJitterbufferFrame(data.SSRC,
                                                     data.FirstRtpSeq,
                                                     numPackets,
                                                     data.LostPackets.ToList<UInt32>(),
                                                     data.DecodingErrors.ToList<UInt32>(),
                                                     underRuns,
                                                     buffersizes,
                                                     data.SizeIncreases.ToList<UInt32>(),
                                                     estimatedJitter,
                                                     data.MinPlayoutDelay,
                                                     data.MaxPlayoutDelay,
                                                     data.AvgPlayoutDelay,
                                                     data.AveragePacketsInJB));

            // Compares the report's own underrun list, not the padded copy, with PacketCount. Each
            // report where they match extends the consecutive run, and any other report resets it.
            if (data.Underruns.Count() == (int)data.PacketCount)
            {
                JitterDropCounter++;
            }
            else
            {
                JitterDropCounter = 0;
            }

            // At 16 consecutive matching reports the call is hung up, the progress bar is stopped,
            // a drop status frame is written and an error is reported. The counter is not reset,
            // so the next matching report repeats all of this.
            if (JitterDropCounter >= 16)
            {
                Trace(TraceEventType.Information, "Call is dropped");
                this.SipClient.MeltafenSipAgent.Hangup();
                progressTimer.Stop();

                SessionContext.ReportProgress(new NORRIRA.Core.Synchronization.ProgressReport(String.Format(CultureInfo.CurrentCulture, Resources.VoipCallDropped)));
                WriteCallback(new MtsiStatusFrame(MtsiStatus.Dropped));

                SafeReportError(new ErrorCause(ErrorCauseIdentity.TechnicalErrorOccurred, String.Format(CultureInfo.CurrentCulture, Resources.VoipQualityVoipCallExecuterFailureFormat, Resources.VoipCallDropped)));
            }
        }
    }
}
