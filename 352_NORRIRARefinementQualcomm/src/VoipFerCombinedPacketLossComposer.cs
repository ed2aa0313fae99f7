/*
 * Computes a VoIP packet-loss percentage over back-to-back one-second windows from Qualcomm IMS
 * receive data. Deliveries are counted from non-empty QDJ dequeues and from decoded Quavilor RTP
 * receive frame-info messages. Losses add up from VoipCombinedLostPackets elements. The first
 * decoded dequeue or frame-info message opens a window. From then on the handler includes a
 * timeout at the window's end. At the timeout, the composer either publishes the ratio and moves
 * the window forward one period, or, if nothing was counted, goes out of context and closes the
 * window. VoipPlayQosDiagnosticsSp going out of context clears all counters and the window.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(true)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Ims_QDJDequeue)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.VoipCombinedLostPackets)]
    public class VoipFerCombinedPacketLossComposer : NORRIRA.Refinement.Shared.VoipFerCombinedPacketLossComposer
    {
        /// <summary>
        /// Successful deliveries in the current window; cleared after each published ratio.
        /// </summary>
        private int packetsDelivered;
        /// <summary>
        /// Lost packets reported in the current window; this also grows before a window is open.
        /// </summary>
        private int packetsLost;
        /// <summary>
        /// Start of the open window; null while no window is open.
        /// </summary>
        private UtcTime measurementPeriodStart;
        private static readonly TimeSpan MeasurementPeriod = new TimeSpan(0, 0, 1);

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);

            if (informationElement.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipPlayQosDiagnosticsSp))
                ResetState();
        }

        protected override IComposer OnCreateDefault()
        {
            return new VoipFerCombinedPacketLossComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            // The task is rebuilt on each pass, so the timeout appears only after a window has
            // been opened and disappears once it is closed.
            while(true)
                yield return measurementPeriodStart != null
                    ? ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Timeout(
                            measurementPeriodStart,
                            MeasurementPeriod,
                            OnTimeout),
                        ComposerTasks())
                    : ComposerTaskBuilder.Choice(ComposerTasks());
        }

        private IComposerTask ComposerTasks()
        {
            // The same receives are offered whether or not a window is open.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommImsQdjDequeue>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Ims_QDJDequeue),
                    OnQualcommImsQdjDequeue),
                ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxFrameInfoMessage>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage),
                    OnQualcommQuavilorImsStackRtpRxFrameInfoMessage),
                ComposerTaskBuilder.Receive<VoipCombinedLostPackets>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.VoipCombinedLostPackets),
                    OnVoipCombinedLostPackets),
                BaseComposerTask);
        }

        private void OnVoipCombinedLostPackets(VoipCombinedLostPackets item)
        {
            // Loss reports add to the counter but never open a window, so losses that arrive
            // before the first delivery-side message wait for that message.
            packetsLost += item.Value;
        }

        private void OnQualcommImsQdjDequeue(QualcommImsQdjDequeue msg)
        {
            // A message that fails to decode is ignored completely: nothing is counted and no
            // window is opened.
            if (!msg.TryDecodeMessage())
                return;

            // An empty dequeue does not count as a delivery, but it still opens a window.
            if (msg.DequeueState == DequeueState.NotEmpty)
                OnSuccessfulDelivery();

            UpdateMeasurementStartIfNeeded(msg.UtcTime);
        }

        private void OnQualcommQuavilorImsStackRtpRxFrameInfoMessage(QualcommQuavilorImsStackRtpRxFrameInfoMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            OnSuccessfulDelivery();
            UpdateMeasurementStartIfNeeded(msg.UtcTime);
        }

        private void OnTimeout(Timeout timeout)
        {
            // An empty window publishes no ratio, which avoids dividing by zero, and closes the
            // window until the next delivery-side message.
            if (packetsDelivered <= 0 && packetsLost <= 0)
            {
                CreateOutOfContext(timeout.UtcTime);
                measurementPeriodStart = null;
                return;
            }

            // The cast avoids integer division, which would give zero. For example, 45 delivered
            // and 5 lost gives 5 / 50 = 0.1, which is published as 10 percent.
            var packetLossRatio = (double)packetsLost / (packetsDelivered + packetsLost);
            Create(timeout.UtcTime, packetLossRatio * 100);
            ResetCounters();

            // The start moves forward by exactly one period, not to the timeout time, so windows
            // stay back to back: a window starting at 10.0 s is followed by one starting at 11.0
            // s. The timeout time is used only if the start is null.
            measurementPeriodStart = measurementPeriodStart != null
                                         ? measurementPeriodStart.Add(MeasurementPeriod)
                                         : timeout.UtcTime;
        }

        private void UpdateMeasurementStartIfNeeded(UtcTime utcTime)
        {
            // Only the first qualifying message sets the start; later ones leave it unchanged.
            if (measurementPeriodStart == null)
                measurementPeriodStart = utcTime;
        }

        private void OnSuccessfulDelivery()
        {
            packetsDelivered++;
        }

        private void ResetCounters()
        {
            packetsDelivered = 0;
            packetsLost = 0;
        }

        private void ResetState()
        {
            // Clears the counters and closes the window, so counting starts over from the next
            // decoded delivery-side message.
            ResetCounters();
            measurementPeriodStart = null;
        }
    }
}
