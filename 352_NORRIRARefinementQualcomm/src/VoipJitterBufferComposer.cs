/*
 * Turns Qualcomm IMS jitter-buffer log messages into per-second percentages for underruns, buffer
 * size increases and overruns. Handler picks one of three receive modes from two period starts: a
 * dequeue period, a Quavilor RTP period, or idle, where it waits for either stream. Dequeue
 * messages add to counters chosen by their dequeue state. RTP info messages record gaps in
 * sequence numbers, and RTP frame info messages count skipped numbers that did arrive as overruns.
 * Each mode's one-second timeout turns its counters into values, moves its period start forward
 * and clears the counters, while an empty period reports the values out of context and returns to
 * idle.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage)]
    [ComposerDependency(MessageIdentity.Qualcomm_Ims_QDJDequeue)]
    [ComposerDependency(MessageIdentity.QualcommQuavilorImsStackRtpRxInfo)]
    [ComposerDependency(true)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class VoipJitterBufferComposer : Shared.VoipJitterBufferComposer
    {
        /// <summary>
        /// Counted from RTP frame info gaps, but also part of the dequeue total in OnTimeout.
        /// </summary>
        private int bufferOverrun;
        private int bufferUnderrun;
        private int bufferSizeIncrease;
        private int otherPackets;
        private DataModel.UtcTime measurementPeriodStart;
        /// <summary>
        /// Null until the first decoded dequeue, so the first PrimaryDequeued message cannot count
        /// as a size increase.
        /// </summary>
        private int? lastTargetDelay = null;
        /// <summary>
        /// Sequence numbers skipped in the RTP info stream. A number leaves the set when it arrives
        /// late, and only ResetState empties it.
        /// </summary>
        private readonly HashSet<int> missingRtpInfoMessageSequenceNumber = new HashSet<int>();
        private ushort? lastRecivedRtpInfoMessageSequenceNumber = null;
        private ushort? lastRecivedRtpFrameInfoMessageSequenceNumber = null;
        /// <summary>
        /// Frames seen in the current Quavilor period. It joins bufferOverrun as the denominator of
        /// the overrun percentage.
        /// </summary>
        private int nrOfRecivedRtpFrameInfoMessage;
        private DataModel.UtcTime quavilorMeasurementPeriodStart;
        
        public VoipJitterBufferComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Each time the enumerator resumes, Handler picks its branch again from the current
            // period starts, so a handler that sets or clears a start changes which messages are
            // received next.
            return new IterativeComposerTask(Handler);
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);

            // Any of these values going out of context resets both the dequeue and the Quavilor
            // tracking.
            if (informationElement.IsInformationElement(InformationElementIdentity.VoipJitterBufferUnderruns)
                || informationElement.IsInformationElement(InformationElementIdentity.VoipJitterBufferOverruns)
                || informationElement.IsInformationElement(InformationElementIdentity.VoipJitterBufferSizeIncrease))
            {
                ResetState();
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with every period start, sequence number and counter unset
            // or zero.
            return new VoipJitterBufferComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // The dequeue period takes precedence. While it runs, Quavilor messages are not
                // received.
                if (measurementPeriodStart != null)
                {
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Timeout(measurementPeriodStart, MeasurementPeriod, OnTimeout),
                        ComposerTaskBuilder.Receive<QualcommImsQdjDequeue>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Ims_QDJDequeue), OnQualcommImsQdjDequeue),
                        base.BaseComposerTask);
                }
                else if (quavilorMeasurementPeriodStart != null)
                {
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Timeout(quavilorMeasurementPeriodStart, MeasurementPeriod, OnQuavilorTimeout),
                        ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxInfoMessage>(msg => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxInfo), OnQualcommQuavilorImsStackRtpRxInfoMessage),
                        ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxFrameInfoMessage>(msg => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage), OnQualcommQuavilorImsStackRtpRxFrameInfoMessage),
                        base.BaseComposerTask);
                }
                else
                {
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Receive<QualcommImsQdjDequeue>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Ims_QDJDequeue), OnQualcommImsQdjDequeue),
                        ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxInfoMessage>(msg => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxInfo), OnQualcommQuavilorImsStackRtpRxInfoMessage),
                        ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxFrameInfoMessage>(msg => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage), OnQualcommQuavilorImsStackRtpRxFrameInfoMessage),
                        base.BaseComposerTask);
                }
            }
        }

        private static readonly TimeSpan MeasurementPeriod = new TimeSpan(0, 0, 1);
        /// <summary>
        /// A state missing from this table adds to no counter. A primary dequeue whose target delay
        /// did not rise also adds to none, so neither enters the OnTimeout total.
        /// </summary>
        private static readonly Dictionary<DequeueState, Action<VoipJitterBufferComposer, NORRIRA.Decoder.Messages.Qualcomm.QualcommImsQdjDequeue>> DequeueStateHandlers = new Dictionary<DequeueState, Action<VoipJitterBufferComposer, QualcommImsQdjDequeue>>()
            {
                { DequeueState.None, (c, m) => c.otherPackets++ },
                { DequeueState.Underrun, (c, m) => c.bufferUnderrun++ },
                { DequeueState.Mute, (c, m) => c.otherPackets++ },
                { DequeueState.PrimaryDequeued, (c, m) => { if (c.lastTargetDelay != null) if (m.TargetDelay > c.lastTargetDelay) c.bufferSizeIncrease++; } },
            };

        private void OnQualcommImsQdjDequeue(QualcommImsQdjDequeue msg)
        {
            // A message that fails to decode is ignored completely and cannot start a period.
            if (!msg.TryDecodeMessage()) return;
            
            if (measurementPeriodStart == null)
                measurementPeriodStart = msg.UtcTime;

            Action<VoipJitterBufferComposer, QualcommImsQdjDequeue> handler;
            // The handler runs before lastTargetDelay is updated, so PrimaryDequeued compares with
            // the previous message's delay. For example, delays 40 then 60 count one increase.
            if (DequeueStateHandlers.TryGetValue(msg.DequeueState, out handler))
                handler(this, msg);
            // Updated for every decoded message, whatever its state.
            lastTargetDelay = (int)msg.TargetDelay;
        }

        private void OnQualcommQuavilorImsStackRtpRxInfoMessage(QualcommQuavilorImsStackRtpRxInfoMessage msg)
        {
            if (!msg.TryDecodeMessage()) return;
            
            // The first decoded message of either RTP type starts the Quavilor period at its own
            // timestamp.
            if (quavilorMeasurementPeriodStart == null) quavilorMeasurementPeriodStart = msg.UtcTime;

            // A number behind the highest seen, allowing for 16-bit wraparound, is a late arrival,
            // and so is a repeat of the highest. It is no longer missing and must not move the
            // highest number seen. The check is false while no number has been seen yet.
            if (lastRecivedRtpInfoMessageSequenceNumber != null && ((msg.RtpSequenceNumber - lastRecivedRtpInfoMessageSequenceNumber.Value - 1) & 0xFFFF) >= 0x7FFF)
            {
                missingRtpInfoMessageSequenceNumber.Remove(msg.RtpSequenceNumber);
                return;
            }
            // Adds each number strictly between the highest and the new one, wrapping at 65536.
            // For example, highest 10 and new 14 add 11, 12 and 13. With no highest yet, current
            // starts null and nothing is added.
            for (var current = lastRecivedRtpInfoMessageSequenceNumber != null ? ((int)lastRecivedRtpInfoMessageSequenceNumber + 1) & 0xFFFF : (int?)null; current != null && current != msg.RtpSequenceNumber; current = (current + 1) & 0xFFFF)
            {
                missingRtpInfoMessageSequenceNumber.Add(current.Value);
            }
            lastRecivedRtpInfoMessageSequenceNumber = msg.RtpSequenceNumber;
        }

        private void OnQualcommQuavilorImsStackRtpRxFrameInfoMessage(QualcommQuavilorImsStackRtpRxFrameInfoMessage msg)
        {
            if (!msg.TryDecodeMessage()) return;

            if (quavilorMeasurementPeriodStart == null) quavilorMeasurementPeriodStart = msg.UtcTime;

            if (lastRecivedRtpFrameInfoMessageSequenceNumber == null)
            {
                // The first frame message only sets the reference number and counts as one frame.
                nrOfRecivedRtpFrameInfoMessage = 1;
                lastRecivedRtpFrameInfoMessageSequenceNumber = msg.RtpSequenceNumber;
                return;
            }
            // Sequence numbers skipped between two frame messages count as overruns, except those
            // that never arrived as RTP info messages. Example: last frame 20, this frame 24,
            // missing set {22}: 21 and 23 give 2 overruns. 65535 is followed by 0.
            for (var current = (lastRecivedRtpFrameInfoMessageSequenceNumber.Value + 1) & 0xFFFF; ((msg.RtpSequenceNumber - current) & 0xFFFF) < 0x8000 && current != msg.RtpSequenceNumber; current = (current + 1) & 0xFFFF)
            {
                if (!missingRtpInfoMessageSequenceNumber.Contains(current))
                    bufferOverrun++;
            }
            nrOfRecivedRtpFrameInfoMessage++;
            lastRecivedRtpFrameInfoMessageSequenceNumber = msg.RtpSequenceNumber;
        }

        private void OnTimeout(Timeout timeout)
        {
            // Example: 2 underruns, 1 size increase, 7 others and 0 overruns give a total of 10,
            // which yields 20% underruns and 10% size increase.
            var total = bufferOverrun + bufferUnderrun + bufferSizeIncrease + otherPackets;
            if (total > 0)
            {
                base.CreateVoipJitterBufferUnderruns(timeout.UtcTime, 100.0 * bufferUnderrun / total);
                base.CreateVoipJitterBufferSizeIncrease(timeout.UtcTime, 100.0 * bufferSizeIncrease / total);
            }
            else
            {
                base.CreateVoipJitterBufferUnderrunsOutOfContext(timeout.UtcTime);
                base.CreateVoipJitterBufferSizeIncreaseOutOfContext(timeout.UtcTime);
                // All counters are non-negative, so a zero total means every one is zero. Clearing
                // the start sends Handler back to the idle branch.
                measurementPeriodStart = null;
                return;
            }
            // The next period starts exactly one second after the previous start, not at the
            // timeout's time, so periods stay on a fixed one-second grid.
            measurementPeriodStart = measurementPeriodStart != null ? measurementPeriodStart.Add(MeasurementPeriod) : timeout.UtcTime;
            // Clears every counter, including the Quavilor frame count.
            ResetCounters();
        }

        private void OnQuavilorTimeout(Timeout timeout)
        {
            // Example: 3 overruns and 47 frames give 6% overruns.
            var total = bufferOverrun + nrOfRecivedRtpFrameInfoMessage;
            // For any other cause, no percentage is produced and counters keep accumulating. Only
            // an empty period marks the value unavailable and stops the Quavilor period.
            if (timeout.Cause.IdentityValue != 57882)
            {
                if (total == 0)
                {
                    base.CreateVoipJitterBufferOverrunsOutOfContext(timeout.UtcTime);
                    quavilorMeasurementPeriodStart = null;
                }

                return;
            }
            if (total > 0)
            {
                base.CreateVoipJitterBufferOverruns(timeout.UtcTime, 100.0 * bufferOverrun / total);
            }
            else
            {
                base.CreateVoipJitterBufferOverrunsOutOfContext(timeout.UtcTime);
                quavilorMeasurementPeriodStart = null;
                return;
            }
            // The period start moves forward by one second, as in OnTimeout.
            quavilorMeasurementPeriodStart = quavilorMeasurementPeriodStart != null ? quavilorMeasurementPeriodStart.Add(MeasurementPeriod) : timeout.UtcTime;
            // This also clears the dequeue counters, even if a dequeue period is not running.
            ResetCounters();
        }

        private void ResetCounters()
        {
            bufferOverrun = 0;
            bufferUnderrun = 0;
            bufferSizeIncrease = 0;
            otherPackets = 0;
            nrOfRecivedRtpFrameInfoMessage = 0;
        }

        /// <summary>
        /// Clears both periods and all sequence tracking, so the next message of any handled type
        /// starts from the idle state.
        /// </summary>
        private void ResetState()
        {
            ResetCounters();
            measurementPeriodStart = null;
            lastTargetDelay = null;
            lastRecivedRtpInfoMessageSequenceNumber = null;
            missingRtpInfoMessageSequenceNumber.Clear();
            lastRecivedRtpFrameInfoMessageSequenceNumber = null;
            quavilorMeasurementPeriodStart = null;
        }
    }
}
