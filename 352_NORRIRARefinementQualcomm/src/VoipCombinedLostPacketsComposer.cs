/*
 * Counts lost VoIP packets and reports each run of consecutive losses when the next delivery is
 * seen. QDJ dequeue states and gaps in RTP frame sequence numbers both add to one shared counter.
 * A delivery from either source passes the pending count to Create and zeroes it. A call-domain
 * element that is out of context or not IP-enabled discards the pending count and the remembered
 * sequence number.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage)]
    [ComposerDependency(MessageIdentity.Qualcomm_Ims_QDJDequeue)]
    [ComposerDependency(InformationElementIdentity.CallDomain)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public sealed class VoipCombinedLostPacketsComposer : Shared.VoipCombinedLostPacketsComposer
    {
        /// <summary>
        /// Losses since the last reported delivery; zero means nothing is pending.
        /// </summary>
        private int consecutivePacketsLost;
        /// <summary>
        /// Null after activation or a call-domain reset, so the next frame is not compared with a
        /// stale number.
        /// </summary>
        private ushort? lastSequenceNumber;
        private int? lastTargetDelay;

        /// <summary>
        /// States not listed do nothing. Success adds a loss only when the target delay grew since
        /// the previous dequeue: 40 after 20 counts, but 20 after 40 does not, and neither does the
        /// first dequeue.
        /// </summary>
        private static readonly Dictionary<DequeueState, Action<VoipCombinedLostPacketsComposer, QualcommImsQdjDequeue>> DequeueStateHandlers = new Dictionary<DequeueState, Action<VoipCombinedLostPacketsComposer, QualcommImsQdjDequeue>>
        {
            { DequeueState.NotSent, (c, m) => c.OnSuccessfulDelivery(m.UtcTime) },
            { DequeueState.Noop, (c, m) => c.OnPacketLost() },
            { DequeueState.Flushed, (c, m) => c.OnPacketLost() },
            { DequeueState.Success, (c, m) =>
                {
                    if (c.lastTargetDelay.HasValue && m.TargetDelay > c.lastTargetDelay.Value)
                    {
                        c.OnPacketLost();
                    }
                } }
        };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommImsQdjDequeue>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_Ims_QDJDequeue),
                    OnQualcommImsQdjDequeue),
                ComposerTaskBuilder.Receive<QualcommQuavilorImsStackRtpRxFrameInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QualcommQuavilorImsStackRtpRxFrameInfoMessage),
                    OnQualcommQuavilorImsStackRtpRxFrameInfoMessage),
                ComposerTaskBuilder.Receive<CallDomain>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CallDomain),
                    OnCallDomain),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
            => new VoipCombinedLostPacketsComposer();

        private void OnQualcommImsQdjDequeue(QualcommImsQdjDequeue msg)
        {
            if (msg.TryDecodeMessage())
            {
                Action<VoipCombinedLostPacketsComposer, QualcommImsQdjDequeue> handler;
                if (DequeueStateHandlers.TryGetValue(msg.DequeueState, out handler))
                {
                    handler(this, msg);
                }
                // Stored after the handler runs, so the Success check compares against the
                // previous dequeue; unmapped states also update it.
                lastTargetDelay = (int)msg.TargetDelay;
            }
        }

        private void OnQualcommQuavilorImsStackRtpRxFrameInfoMessage(QualcommQuavilorImsStackRtpRxFrameInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Count how many packets were dropped last time.
                var sequence = msg.RtpSequenceNumber;
                if (lastSequenceNumber != null)
                {
                    // The cast wraps 65535 + 1 to 0, so rollover is not mistaken for a gap.
                    var expected = (ushort)(lastSequenceNumber.Value + 1);
                    if (sequence != expected)
                    {
                        // Casting to short gives a signed distance across rollover: last 65533
                        // then 1 gives expected 65534 and gap 3. A repeated or reordered frame
                        // gives a negative gap and is ignored.
                        var gap = (short)(sequence - expected);
                        if (gap > 0)
                        {
                            OnPacketLost(gap);
                        }
                    }
                }
                // Stored even when the gap was negative, so later frames are measured from this
                // one.
                lastSequenceNumber = sequence;

                // We don't know exactly where the flow control dropped the frame,
                // but we can at least estimate by assuming all the drops happened
                // just before the next frame that was passed.
                OnSuccessfulDelivery(msg.UtcTime);
            }
        }

        private void OnSuccessfulDelivery(UtcTime utcTime)
        {
            // Deliveries with no pending losses create nothing.
            if (consecutivePacketsLost > 0)
            {
                Create(utcTime, consecutivePacketsLost);
                consecutivePacketsLost = 0;
            }
        }

        private void OnPacketLost(int packetCount = 1)
        {
            consecutivePacketsLost += packetCount;
        }

        private void OnCallDomain(CallDomain ie)
        {
            // lastTargetDelay is not cleared here.
            if (!ie.InContext || ie.Value != NORRIRA.Business.CallDomainValue.IpEnabled)
            {
                consecutivePacketsLost = 0;

                // New context so that we won't have to worry about handling
                // the transition between a packet counter reset.
                lastSequenceNumber = null;
            }
        }
    }
}
