/*
 * Turns Qualcomm reverse-link counters into a reverse-link throughput value in bits per second.
 * There are two paths. Traffic rate count messages use the latest packet-count element and compute
 * a mean rate from five fixed rates. RevA metrics messages sum per-size acknowledgement counters
 * from the message itself and difference them against the tallies and sequence number kept from
 * the previous RevA message. That is why the RevA path emits nothing on its first message. It
 * needs at least two messages in order before it can produce a value.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;
    using System.Linq;
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkMetrics)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReverseTrafficRateCount)]
    public class EvdoReverseLinkThroughputComposer : Shared.EvdoReverseLinkThroughputComposer
    {
        /// <summary>
        /// One slot per packet size group PS1 to PS12; this matches the length of the weights array
        /// and the number of groups tallied per message.
        /// </summary>
        private const int MetricArraySizeFoRevA = 12;

        /// <summary>
        /// Per-size ack tallies from the previous RevA metrics message; null until the first such
        /// message arrives, which only seeds it.
        /// </summary>
        private List<int> prevousPacketRevA;

        /// <summary>
        /// Sequence number of the previous RevA metrics message; its difference to the current one
        /// divides the RevA bit total.
        /// </summary>
        private int previousSequenceNumber;

        /// <summary>
        /// Routes the two Qualcomm message kinds to their handlers and keeps the base composer task
        /// as a further alternative.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevAReverseLinkMetrics>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkMetrics),
                    this.OnQualcomm1xEvdoRevAReverseLinkMetrics),
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseTrafficRateCount>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReverseTrafficRateCount),
                    this.OnQualcomm1xEvdoReverseTrafficRateCount),
                    this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseLinkThroughputComposer();
        }

        /// <summary>
        /// Emits nothing if decoding fails, if the latest packet-count element is null or out of
        /// context, or if its list is empty.
        /// </summary>
        private void OnQualcomm1xEvdoReverseTrafficRateCount(Qualcomm1xEvdoReverseTrafficRateCount msg)
        {
            if (!msg.TryDecodeMessage() || !this.IsNotNullAndInContext(this.LatestEvdoReverseLinkPacketCount))
            {
                return;
            }

            if (this.LatestEvdoReverseLinkPacketCount.Value.Count > 0)
            {
                IReadOnlyList<int> ndPacketCount = this.LatestEvdoReverseLinkPacketCount.Value;
                // Entries 0 to 4 are weighted by 9600, 19200, 38400, 76800 and 153600 bps, so the
                // result is the packet-weighted mean rate; e.g. counts 2,0,0,0,2 give (19200 +
                // 307200) / 4 = 81600 bps.
                var totalPackets = ndPacketCount[0] + ndPacketCount[1] + ndPacketCount[2] + ndPacketCount[3] + ndPacketCount[4];
                double totalBits = ndPacketCount[0] * 9600d;
                totalBits += ndPacketCount[1] * 19200d;
                totalBits += ndPacketCount[2] * 38400d;
                totalBits += ndPacketCount[3] * 76800d;
                totalBits += ndPacketCount[4] * 153600d;
                // A zero total would divide by zero, so an out-of-context value is emitted for
                // this time instead.
                if (totalPackets > 0)
                {
                    this.Create(msg.UtcTime, new Throughput(totalBits / totalPackets, Unit.BitsPerSecond));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Emits throughput as bits acknowledged since the previous RevA message divided by the
        /// sequence number gap; undecodable messages are ignored and change no state.
        /// </summary>
        private void OnQualcomm1xEvdoRevAReverseLinkMetrics(Qualcomm1xEvdoRevAReverseLinkMetrics msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Bits credited per acknowledged packet in each size group; index i pairs with PS(i+1)
            // and slot i of the tallies.
            short[] weightsPerSubpackets = new short[] { 128, 256, 512, 768, 1024, 1536, 2048, 3072, 4096, 6144, 8192, 12288 };
            List<int> currentPacket = Enumerable.Repeat(0, MetricArraySizeFoRevA).ToList();
            // For each record, the acks of subpackets 0 to 3 in both the HiCap and LoLat variants
            // of a group are added into that group's slot, so each slot holds the message total
            // for one size.
            foreach (var subpackets in msg.Data)
            {
                currentPacket[0] = currentPacket[0] + (int)(subpackets.HiCapPS1.SubPacket0Acks + subpackets.HiCapPS1.SubPacket1Acks + subpackets.HiCapPS1.SubPacket2Acks + subpackets.HiCapPS1.SubPacket3Acks);
                currentPacket[0] = currentPacket[0] + (int)(subpackets.LoLatPS1.SubPacket0Acks + subpackets.LoLatPS1.SubPacket1Acks + subpackets.LoLatPS1.SubPacket2Acks + subpackets.LoLatPS1.SubPacket3Acks);
                currentPacket[1] = currentPacket[1] + (int)(subpackets.HiCapPS2.SubPacket0Acks + subpackets.HiCapPS2.SubPacket1Acks + subpackets.HiCapPS2.SubPacket2Acks + subpackets.HiCapPS2.SubPacket3Acks);
                currentPacket[1] = currentPacket[1] + (int)(subpackets.LoLatPS2.SubPacket0Acks + subpackets.LoLatPS2.SubPacket1Acks + subpackets.LoLatPS2.SubPacket2Acks + subpackets.LoLatPS2.SubPacket3Acks);
                currentPacket[2] = currentPacket[2] + (int)(subpackets.HiCapPS3.SubPacket0Acks + subpackets.HiCapPS3.SubPacket1Acks + subpackets.HiCapPS3.SubPacket2Acks + subpackets.HiCapPS3.SubPacket3Acks);
                currentPacket[2] = currentPacket[2] + (int)(subpackets.LoLatPS3.SubPacket0Acks + subpackets.LoLatPS3.SubPacket1Acks + subpackets.LoLatPS3.SubPacket2Acks + subpackets.LoLatPS3.SubPacket3Acks);
                currentPacket[3] = currentPacket[3] + (int)(subpackets.HiCapPS4.SubPacket0Acks + subpackets.HiCapPS4.SubPacket1Acks + subpackets.HiCapPS4.SubPacket2Acks + subpackets.HiCapPS4.SubPacket3Acks);
                currentPacket[3] = currentPacket[3] + (int)(subpackets.LoLatPS4.SubPacket0Acks + subpackets.LoLatPS4.SubPacket1Acks + subpackets.LoLatPS4.SubPacket2Acks + subpackets.LoLatPS4.SubPacket3Acks);
                currentPacket[4] = currentPacket[4] + (int)(subpackets.HiCapPS5.SubPacket0Acks + subpackets.HiCapPS5.SubPacket1Acks + subpackets.HiCapPS5.SubPacket2Acks + subpackets.HiCapPS5.SubPacket3Acks);
                currentPacket[4] = currentPacket[4] + (int)(subpackets.LoLatPS5.SubPacket0Acks + subpackets.LoLatPS5.SubPacket1Acks + subpackets.LoLatPS5.SubPacket2Acks + subpackets.LoLatPS5.SubPacket3Acks);
                currentPacket[5] = currentPacket[5] + (int)(subpackets.HiCapPS6.SubPacket0Acks + subpackets.HiCapPS6.SubPacket1Acks + subpackets.HiCapPS6.SubPacket2Acks + subpackets.HiCapPS6.SubPacket3Acks);
                currentPacket[5] = currentPacket[5] + (int)(subpackets.LoLatPS6.SubPacket0Acks + subpackets.LoLatPS6.SubPacket1Acks + subpackets.LoLatPS6.SubPacket2Acks + subpackets.LoLatPS6.SubPacket3Acks);
                currentPacket[6] = currentPacket[6] + (int)(subpackets.HiCapPS7.SubPacket0Acks + subpackets.HiCapPS7.SubPacket1Acks + subpackets.HiCapPS7.SubPacket2Acks + subpackets.HiCapPS7.SubPacket3Acks);
                currentPacket[6] = currentPacket[6] + (int)(subpackets.LoLatPS7.SubPacket0Acks + subpackets.LoLatPS7.SubPacket1Acks + subpackets.LoLatPS7.SubPacket2Acks + subpackets.LoLatPS7.SubPacket3Acks);
                currentPacket[7] = currentPacket[7] + (int)(subpackets.HiCapPS8.SubPacket0Acks + subpackets.HiCapPS8.SubPacket1Acks + subpackets.HiCapPS8.SubPacket2Acks + subpackets.HiCapPS8.SubPacket3Acks);
                currentPacket[7] = currentPacket[7] + (int)(subpackets.LoLatPS8.SubPacket0Acks + subpackets.LoLatPS8.SubPacket1Acks + subpackets.LoLatPS8.SubPacket2Acks + subpackets.LoLatPS8.SubPacket3Acks);
                currentPacket[8] = currentPacket[8] + (int)(subpackets.HiCapPS9.SubPacket0Acks + subpackets.HiCapPS9.SubPacket1Acks + subpackets.HiCapPS9.SubPacket2Acks + subpackets.HiCapPS9.SubPacket3Acks);
                currentPacket[8] = currentPacket[8] + (int)(subpackets.LoLatPS9.SubPacket0Acks + subpackets.LoLatPS9.SubPacket1Acks + subpackets.LoLatPS9.SubPacket2Acks + subpackets.LoLatPS9.SubPacket3Acks);
                currentPacket[9] = currentPacket[9] + (int)(subpackets.HiCapPS10.SubPacket0Acks + subpackets.HiCapPS10.SubPacket1Acks + subpackets.HiCapPS10.SubPacket2Acks + subpackets.HiCapPS10.SubPacket3Acks);
                currentPacket[9] = currentPacket[9] + (int)(subpackets.LoLatPS10.SubPacket0Acks + subpackets.LoLatPS10.SubPacket1Acks + subpackets.LoLatPS10.SubPacket2Acks + subpackets.LoLatPS10.SubPacket3Acks);
                currentPacket[10] = currentPacket[10] + (int)(subpackets.HiCapPS11.SubPacket0Acks + subpackets.HiCapPS11.SubPacket1Acks + subpackets.HiCapPS11.SubPacket2Acks + subpackets.HiCapPS11.SubPacket3Acks);
                currentPacket[10] = currentPacket[10] + (int)(subpackets.LoLatPS11.SubPacket0Acks + subpackets.LoLatPS11.SubPacket1Acks + subpackets.LoLatPS11.SubPacket2Acks + subpackets.LoLatPS11.SubPacket3Acks);
                currentPacket[11] = currentPacket[11] + (int)(subpackets.HiCapPS12.SubPacket0Acks + subpackets.HiCapPS12.SubPacket1Acks + subpackets.HiCapPS12.SubPacket2Acks + subpackets.HiCapPS12.SubPacket3Acks);
                currentPacket[11] = currentPacket[11] + (int)(subpackets.LoLatPS12.SubPacket0Acks + subpackets.LoLatPS12.SubPacket1Acks + subpackets.LoLatPS12.SubPacket2Acks + subpackets.LoLatPS12.SubPacket3Acks);
            }

            // With no earlier tally there is nothing to difference against, so the first message
            // only records a baseline and the sequence number.
            if (this.prevousPacketRevA == null)
            {
                this.prevousPacketRevA = currentPacket;
                this.previousSequenceNumber = (int)msg.SequenceNumberQ;
                return;
            }

            // The per-size difference from the previous tally gives the count for each size since
            // the last message.
            List<int> packetCount = Enumerable.Repeat(0, MetricArraySizeFoRevA).ToList();
            foreach (int i in Enumerable.Range(0, MetricArraySizeFoRevA))
            {
                packetCount[i] = currentPacket[i] - this.prevousPacketRevA[i];
            }

            // The baseline advances before the sequence check, so it moves on even when the result
            // ends up out of context.
            this.prevousPacketRevA = currentPacket;

            // A repeated or decreasing sequence number gives a gap of zero or less and leads to
            // the out-of-context branch instead of a division.
            var totalPackets = msg.SequenceNumberQ - this.previousSequenceNumber;
            if (totalPackets > 0)
            {
                double totalBits = 0;
                foreach (int i in Enumerable.Range(0, MetricArraySizeFoRevA))
                {
                    // e.g. deltas of 3 in slot 0 and 1 in slot 2 give 3*128 + 1*512 = 896 bits; a
                    // sequence gap of 2 then yields 448 bps.
                    totalBits += weightsPerSubpackets[i] * packetCount[i];
                }

                this.Create(msg.UtcTime, new Throughput(totalBits / totalPackets, Unit.BitsPerSecond));
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }

            // Updated in both branches, so the next gap is always measured from this message.
            this.previousSequenceNumber = (int)msg.SequenceNumberQ;
        }
    }
}
