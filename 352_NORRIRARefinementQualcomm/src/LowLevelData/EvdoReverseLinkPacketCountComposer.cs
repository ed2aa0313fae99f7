/*
 * Turns two kinds of cumulative reverse-link packet counters into per-interval packet counts and
 * passes them to the inherited Create. Rev0 traffic rate count messages carry five running totals,
 * one per rate; the first message only stores them as a baseline, and each later one reports how
 * much each total grew since the message before. RevA link metrics messages are folded into twelve
 * per-slot ack sums, and each message after the first reports the growth of each sum against the
 * previous message, never below zero. The two paths keep separate state and run alongside the base
 * class's shared task.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReverseTrafficRateCount)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkMetrics)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    public class EvdoReverseLinkPacketCountComposer : Shared.EvdoReverseLinkPacketCountComposer
    {
        /// <summary>
        /// Holds the per-slot ack sums from the last RevA message. It is null until the first one
        /// arrives, so that message only sets the baseline.
        /// </summary>
        private List<uint> previousPackets;
       
        /// <summary>
        /// Holds the per-rate counts computed for the current Rev0 message; they are overwritten on
        /// each call.
        /// </summary>
        private readonly Dictionary<ReversePacketTypeRev0, uint> reversePacketType;
        /// <summary>
        /// Holds the Rev0 totals from the first message. It is filled once and not updated
        /// afterwards, so it acts as a fixed baseline.
        /// </summary>
        private readonly Dictionary<ReversePacketTypeRev0, uint> previousReversePacketType;
        /// <summary>
        /// Running sum of every Rev0 count reported so far, so that the baseline plus this sum
        /// equals the totals of the previous message.
        /// </summary>
        private readonly Dictionary<ReversePacketTypeRev0, uint> reversePacketAccumulate;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseTrafficRateCount>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReverseTrafficRateCount),
                    OnQualcomm1xEvdoReverseTrafficRateCount),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoRevAReverseLinkMetrics>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoRevAReverseLinkMetrics),
                    OnQualcomm1xEvdoRevAReverseLinkMetrics),
                    base.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseLinkPacketCountComposer();
        }

        private void OnQualcomm1xEvdoReverseTrafficRateCount(Qualcomm1xEvdoReverseTrafficRateCount msg)
        {
            List<int> reversePacketTypeInfo = new List<int>();
            if (msg.TryDecodeMessage())
            {
                // An empty baseline means this is the first Rev0 message; its totals are only
                // stored and nothing is reported.
                if (previousReversePacketType.Values.Count > 0)
                {
                    // The accumulators start at zero on the first reporting message, so every key
                    // exists when it is read below.
                    if (reversePacketAccumulate.Count == 0)
                    {
                        reversePacketAccumulate[ReversePacketTypeRev0.PacketType9600] = 0;
                        reversePacketAccumulate[ReversePacketTypeRev0.PacketType19200] = 0;
                        reversePacketAccumulate[ReversePacketTypeRev0.PacketType38400] = 0;
                        reversePacketAccumulate[ReversePacketTypeRev0.PacketType76800] = 0;
                        reversePacketAccumulate[ReversePacketTypeRev0.PacketType153600] = 0;
                    }

                    // The current total minus the baseline minus everything already reported gives
                    // the growth since the previous message. For example, with a baseline of 100,
                    // a total of 130 reports 30 and accumulates 30; a later total of 150 then
                    // reports 150 − 100 − 30 = 20.
                    reversePacketType[ReversePacketTypeRev0.PacketType9600] = msg.Rate9600 - previousReversePacketType[ReversePacketTypeRev0.PacketType9600] - reversePacketAccumulate[ReversePacketTypeRev0.PacketType9600];
                    reversePacketType[ReversePacketTypeRev0.PacketType19200] = msg.Rate19200 - previousReversePacketType[ReversePacketTypeRev0.PacketType19200] - reversePacketAccumulate[ReversePacketTypeRev0.PacketType19200];
                    reversePacketType[ReversePacketTypeRev0.PacketType38400] = msg.Rate38400 - previousReversePacketType[ReversePacketTypeRev0.PacketType38400] - reversePacketAccumulate[ReversePacketTypeRev0.PacketType38400];
                    reversePacketType[ReversePacketTypeRev0.PacketType76800] = msg.Rate76800 - previousReversePacketType[ReversePacketTypeRev0.PacketType76800] - reversePacketAccumulate[ReversePacketTypeRev0.PacketType76800];
                    reversePacketType[ReversePacketTypeRev0.PacketType153600] = msg.Rate153600 - previousReversePacketType[ReversePacketTypeRev0.PacketType153600] - reversePacketAccumulate[ReversePacketTypeRev0.PacketType153600];

                    // Adding this interval's count keeps the accumulator equal to the previous
                    // total minus the baseline, ready for the next message.
                    reversePacketAccumulate[ReversePacketTypeRev0.PacketType9600] += reversePacketType[ReversePacketTypeRev0.PacketType9600];
                    reversePacketAccumulate[ReversePacketTypeRev0.PacketType19200] += reversePacketType[ReversePacketTypeRev0.PacketType19200];
                    reversePacketAccumulate[ReversePacketTypeRev0.PacketType38400] += reversePacketType[ReversePacketTypeRev0.PacketType38400];
                    reversePacketAccumulate[ReversePacketTypeRev0.PacketType76800] += reversePacketType[ReversePacketTypeRev0.PacketType76800];
                    reversePacketAccumulate[ReversePacketTypeRev0.PacketType153600] += reversePacketType[ReversePacketTypeRev0.PacketType153600];                    

                    // The five counts are copied out as ints in the dictionary's enumeration order
                    // and reported with the message time.
                    foreach (KeyValuePair<ReversePacketTypeRev0, uint> pair in reversePacketType)
                    {
                        reversePacketTypeInfo.Add((int)pair.Value);
                    }

                    Create(msg.UtcTime, reversePacketTypeInfo);
                }
                else
                {
                    previousReversePacketType[ReversePacketTypeRev0.PacketType9600] = msg.Rate9600;
                    previousReversePacketType[ReversePacketTypeRev0.PacketType19200] = msg.Rate19200;
                    previousReversePacketType[ReversePacketTypeRev0.PacketType38400] = msg.Rate38400;
                    previousReversePacketType[ReversePacketTypeRev0.PacketType76800] = msg.Rate76800;
                    previousReversePacketType[ReversePacketTypeRev0.PacketType153600] = msg.Rate153600;
                }
            }
        }

        private void OnQualcomm1xEvdoRevAReverseLinkMetrics(Qualcomm1xEvdoRevAReverseLinkMetrics msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Twelve slots, one for each numbered PS field 1 to 12, start at zero for this
                // message.
                List<uint> currentPackets = new List<uint>();
                for(int i = 0; i < 12; i++)
                {
                    currentPackets.Add(0);
                }

                // Each data entry adds the summed acks of sub-packets 0 to 3 from its HiCap and
                // LoLat fields into the slot with the matching number.
                for (int i = 0; i < msg.Data.Count; i++)
                {
                    currentPackets[0] = currentPackets[0] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS1);
                    currentPackets[1] = currentPackets[1] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS2);
                    currentPackets[2] = currentPackets[2] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS3);
                    currentPackets[3] = currentPackets[3] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS4);
                    currentPackets[4] = currentPackets[4] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS5);
                    currentPackets[5] = currentPackets[5] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS6);
                    currentPackets[6] = currentPackets[6] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS7);
                    currentPackets[7] = currentPackets[7] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS8);
                    currentPackets[8] = currentPackets[8] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS9);
                    currentPackets[9] = currentPackets[9] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS10);
                    currentPackets[10] = currentPackets[10] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS11);
                    currentPackets[11] = currentPackets[11] + GetSubPacket0To3Acks(msg.Data[i].HiCapPS12);

                    // LoLat acks go into the same slots as HiCap acks, so each slot holds the
                    // combined total across all entries.
                    currentPackets[0] = currentPackets[0] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS1);
                    currentPackets[1] = currentPackets[1] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS2);
                    currentPackets[2] = currentPackets[2] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS3);
                    currentPackets[3] = currentPackets[3] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS4);
                    currentPackets[4] = currentPackets[4] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS5);
                    currentPackets[5] = currentPackets[5] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS6);
                    currentPackets[6] = currentPackets[6] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS7);
                    currentPackets[7] = currentPackets[7] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS8);
                    currentPackets[8] = currentPackets[8] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS9);
                    currentPackets[9] = currentPackets[9] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS10);
                    currentPackets[10] = currentPackets[10] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS11);
                    currentPackets[11] = currentPackets[11] + GetSubPacket0To3Acks(msg.Data[i].LoLatPS12);
                }

                // The first RevA message only becomes the baseline; reporting starts with the
                // second.
                if (previousPackets == null)
                {
                    previousPackets = currentPackets;
                }
                else
                {
                    List<int> reversePacketTypeInfo = new List<int>();
                    for (int i = 0; i < 12; i++)
                    {                        
                        // When a sum drops, the uint difference wraps, and the int cast of that
                        // wrapped value is negative, so Math.Max reports 0. For example, 50 after
                        // 70 gives 0, while 90 after 70 gives 20.
                        reversePacketTypeInfo.Add(Math.Max((int)(currentPackets[i] - previousPackets[i]), 0));
                    }

                    // Unlike the Rev0 path, the baseline moves forward on every message, so each
                    // report is relative to the message just before.
                    previousPackets = currentPackets;
                    Create(msg.UtcTime, reversePacketTypeInfo);
                }
            }
        }

        /// <summary>
        /// Sums the acks of sub-packets 0 to 3 of one metric element.
        /// </summary>
        private static uint GetSubPacket0To3Acks(IeQualcommReverseLinkMetric ie)
        {
            return ie.SubPacket0Acks + ie.SubPacket1Acks + ie.SubPacket2Acks + ie.SubPacket3Acks;
        }

        /// <summary>
        /// Keys for the five Rev0 rate totals held in the dictionaries above.
        /// </summary>
        private enum ReversePacketTypeRev0
        {
            PacketType9600 = 0,
            PacketType19200 = 1,
            PacketType38400 = 2,
            PacketType76800 = 3,
            PacketType153600 = 4,
        }
    }
}
