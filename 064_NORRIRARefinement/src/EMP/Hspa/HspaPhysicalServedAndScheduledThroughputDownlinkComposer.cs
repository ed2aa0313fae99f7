/*
 * Turns each decoded HS-SCCH log message into downlink physical throughput elements for one
 * carrier and one stream. OnActivate adds a receiver for TvpHsScchData next to the base task. The
 * handler walks the message's bit-field entries and works out a transport block size for each from
 * its size index, modulation and code count, and builds two sums from them.
 * CreateInformationElements then turns those sums into throughput values through the shared helper
 * functions and emits them, or emits out-of-context elements when the composer input is not valid.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Hspa.PhysicalThroughputInformation;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using HspaHelperFunctions = NORRIRA.Refinement.Utility.HspaHelperFunctions;

namespace NORRIRA.Refinement.EMP.Hspa
{
    [ComposerDependency(SonyEricssonIdentity.TvpHSPA_SCCHData)]
    [ComposerProducerIdentity(EmpProducerIdentity.InformationElementComposerProducer)]
    public class HspaPhysicalServedAndScheduledThroughputDownlinkComposer : Shared.HspaPhysicalServedAndScheduledThroughputDownlinkComposer
    {
        /// <summary>
        /// Choice lets either the inherited base task or the HS-SCCH receiver handle the next
        /// message; the receiver takes only messages whose identity is TvpHSPA_SCCHData.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            
                return ComposerTaskBuilder.Choice(
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<TvpHsScchData>((msg) => msg.IsMessage(SonyEricssonIdentity.TvpHSPA_SCCHData), OnTvpHsScchData)
                    
                );
            
        }

        protected override IComposer OnCreateDefault()
        {
            return new HspaPhysicalServedAndScheduledThroughputDownlinkComposer();
        }

        private void OnTvpHsScchData(TvpHsScchData msg)
        {
            // If no HSPA session type is in context or decoding fails, the message is ignored and
            // no element is emitted.
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                byte servedCount = 0;
                int tbsTotalSum = 0;
                int tbsServedTotalSum = 0;
                int latestTransportBlockSize = msg.Context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.TransportBlockSize, 0);
                // True only when the stored historical value is positive and the message sequence
                // number is greater than it; with no history the default 0 makes it false, so
                // ExtractModulation can then never return Qam64.
                bool newTransportBlockSizeExists = latestTransportBlockSize > 0 && msg.SequenceNumber > latestTransportBlockSize;

                foreach (var groupBitField in msg.SF_BitFieldList)
                {
                    bool isHsScchForUserOfInterest = groupBitField.HRNTI_BitField == 0x01;
                    // Entries addressed to the user add to servedCount and tbsTotalSum whatever
                    // their CRC; only those whose CRC flag is also 1 add to tbsServedTotalSum.
                    bool isHsScchForUserOfInterestAndValid = isHsScchForUserOfInterest && groupBitField.CRCFlag == 0x01;

                    int codes = HspaHelperFunctions.CalculateNumberOfCodes(groupBitField.CodeGroupInd, groupBitField.CodeOffsetInd);

                    bool isChannelCodeOffsetBit0Set = (groupBitField.CodeOffsetInd & 0x01) == 0x01;

                    var tbs = HspaHelperFunctions.CalculateTbs(groupBitField.TrBlockSize, ExtractModulation(groupBitField.ModulationScheme, isChannelCodeOffsetBit0Set, newTransportBlockSizeExists), (byte)codes, false);
                    
                    if (isHsScchForUserOfInterest)
                    {
                        servedCount++;
                        tbsTotalSum += tbs;

                        if (isHsScchForUserOfInterestAndValid)
                        {
                            tbsServedTotalSum += tbs;
                        }
                    }
                }

                // The full entry count, including entries for other users, is passed as the
                // scheduled count.
                CreateInformationElements(msg.UtcTime, servedCount, msg.SF_BitFieldList.Count, tbsTotalSum, tbsServedTotalSum);
            }
        }

        private void CreateInformationElements(UtcTime time, int servedCount, int scheduledValidCount, int tbsTotalSum, int tbsServedTotalSum)
        {
            HspaPhysicalThroughputComposerInput dataServed = new HspaPhysicalThroughputComposerInput();

            CarrierInfo carrierData = new CarrierInfo();
            StreamInfo streamData = new StreamInfo();

            // A single stream inside a single carrier is built, and its PhysicalThroughput is set
            // twice, once for each emitted element.
            streamData.PhysicalThroughput = HspaHelperFunctions.CalculateHsdpaPhysicalServedThroughput(servedCount, tbsTotalSum);

            carrierData.StreamData.Add(streamData);
            dataServed.CarrierData.Add(carrierData);

            if (dataServed.Valid)
                CreateScheduled(time, dataServed);
            else
                CreateScheduledOutOfContext(time);

            // The same stream object is reused, so this assignment runs only after the first
            // Create call; Valid is then read again.
            streamData.PhysicalThroughput = HspaHelperFunctions.CalculateHsdpaPhysicalScheduledThroughput(scheduledValidCount, tbsServedTotalSum);

            if (dataServed.Valid)
                CreateServed(time, dataServed);
            else
                CreateServedOutOfContext(time);
        }

        /// <summary>
        /// For example, tvpModulation 1 with CodeOffsetInd 3 (bit 0 set) and qam64Enabled true
        /// gives Qam64, and with CodeOffsetInd 2 it gives Qam16; any value other than 0 or 1 gives
        /// Unknown.
        /// </summary>
        private static ModulationScheme ExtractModulation(byte tvpModulation, bool channelCodeOffsetBit0, bool qam64Enabled)
        {
            switch (tvpModulation)
            {
                case 0:
                    return ModulationScheme.Qpsk;
                case 1:
                    if (!channelCodeOffsetBit0 || !qam64Enabled)
                    {
                        return ModulationScheme.Qam16;
                    }

                    return ModulationScheme.Qam64;
                default:
                    return ModulationScheme.Unknown;
            }
        }
    }
}
