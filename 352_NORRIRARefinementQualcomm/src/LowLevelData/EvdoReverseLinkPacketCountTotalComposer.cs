/*
 * Keeps running totals of reverse-link packet counts in two layouts: five entries and twelve
 * entries. Each packet-count element is cached, and the message kind that arrives next decides
 * which total it feeds. A traffic rate count message adds a cached 5-entry count to the 5-entry
 * totals and emits them. A RevA metrics message does the same with a 12-entry count. The element
 * must arrive before the message for anything to be added. The two flags make a switch between
 * layouts clear the other layout's totals.
 */
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using Composer;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(InformationElementIdentity.EvdoReverseLinkPacketCount)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReverseTrafficRateCount)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkMetrics)]
    public class EvdoReverseLinkPacketCountTotalComposer : Refinement.Shared.EvdoReverseLinkPacketCountTotalComposer
    {
        /// <summary>
        /// Running sums of 12-entry counts, added to on each RevA metrics message whose cached
        /// element has 12 entries.
        /// </summary>
        private readonly int[] reversePacketCountTotalRevA;

        /// <summary>
        /// Running sums of 5-entry counts, added to on each traffic rate count message whose cached
        /// element has 5 entries.
        /// </summary>
        private readonly int[] reversePacketCountTotalRev0;

        /// <summary>
        /// Flags are only ever set to true in this class, so once both are up, every handled
        /// message clears the other layout's totals.
        /// </summary>
        private bool revAFlag;

        private bool rev0Flag;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EvdoReverseLinkPacketCount>(
                ie => ie.IsInformationElement(InformationElementIdentity.EvdoReverseLinkPacketCount),
                this.OnEvdoReverseLinkPacketCount),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseTrafficRateCount>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReverseTrafficRateCount),
                    this.OnQualcomm1xEvdoReverseTrafficRateCount),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevAReverseLinkMetrics>(
                msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkMetrics),
                this.OnQualcomm1xEvdoRevAReverseLinkMetrics),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseLinkPacketCountTotalComposer();
        }

        /// <summary>
        /// Last packet-count element received, stored as is even when null or out of context; both
        /// message handlers read it.
        /// </summary>
        protected EvdoReverseLinkPacketCount LatestEvdoReverseLinkPacketCount { get; private set; }

        private void OnQualcomm1xEvdoReverseTrafficRateCount(Qualcomm1xEvdoReverseTrafficRateCount msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (this.IsNotNullAndInContext(this.LatestEvdoReverseLinkPacketCount))
            {
                // Only a 5-entry element is accumulated and emitted; other sizes are skipped, but
                // the flags below are still updated.
                if (this.LatestEvdoReverseLinkPacketCount.Value.Count == 5)
                {
                    for (int i = 0; i < this.LatestEvdoReverseLinkPacketCount.Value.Count; i++)
                    {
                        this.reversePacketCountTotalRev0[i] += this.LatestEvdoReverseLinkPacketCount.Value[i];
                    }

                    this.Create(msg.UtcTime, this.reversePacketCountTotalRev0);
                }

                // If the 12-entry path has also run, its totals restart from zero so they do not
                // carry over across the switch.
                this.rev0Flag = true;

                if (this.revAFlag)
                {
                    Array.Clear(this.reversePacketCountTotalRevA, 0, this.reversePacketCountTotalRevA.Length);
                }
            }
        }

        private void OnQualcomm1xEvdoRevAReverseLinkMetrics(Qualcomm1xEvdoRevAReverseLinkMetrics msg)
        {
            if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEvdoReverseLinkPacketCount))
            {
                // Only a 12-entry element is accumulated and emitted; other sizes skip straight to
                // the flag handling.
                if (this.LatestEvdoReverseLinkPacketCount.Value.Count == 12)
                {
                    for (int i = 0; i < this.LatestEvdoReverseLinkPacketCount.Value.Count; i++)
                    {
                        this.reversePacketCountTotalRevA[i] += this.LatestEvdoReverseLinkPacketCount.Value[i];
                    }

                    this.Create(msg.UtcTime, this.reversePacketCountTotalRevA);
                }

                this.revAFlag = true;

                if (this.rev0Flag)
                {
                    Array.Clear(this.reversePacketCountTotalRev0, 0, this.reversePacketCountTotalRev0.Length);
                }
            }
        }

        /// <summary>
        /// A count of exactly 5 sets rev0Flag and any other count sets revAFlag; null or
        /// out-of-context elements change no flag.
        /// </summary>
        private void OnEvdoReverseLinkPacketCount(EvdoReverseLinkPacketCount ie)
        {
            this.LatestEvdoReverseLinkPacketCount = ie;

            if (this.IsNotNullAndInContext(this.LatestEvdoReverseLinkPacketCount))
            {
                if (this.LatestEvdoReverseLinkPacketCount.Value.Count != 5)
                {
                    this.revAFlag = true;
                }
                else
                {
                    this.rev0Flag = true;
                }
            }
        }
    }
}
