/*
 * Turns transport channel bitrate reports into a list of uplink throughputs in kilobits per
 * second. Radio technology and uplink transport channel identity elements set the context: a radio
 * technology other than UMTS, or an identity that is null or out of context, produces an
 * out-of-context result. The latest identity is stored and decides which channels count and where
 * each throughput goes in the list. Reports that arrive before an in-context identity produce
 * nothing. Everything else is handled by the base composer task.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.MIVOTO.LowLevelData
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.WcdmaTransportChannelUplinkThroughput)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaTransportChannelUplinkIdentity)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpTransportChannelConfigurationReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpEulReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.TvpHsdpaReport)]
    public class WcdmaTransportChannelUplinkThroughputComposer : Shared.WcdmaTransportChannelUplinkThroughputComposer
    {
        /// <summary>
        /// Channel id used as the slot for the summed EUL (HSUPA) totals. It gets a value only if
        /// the identity list contains this id. It is the largest byte value, so the byte cast in
        /// GetChannelIdIndex keeps it unchanged.
        /// </summary>
        private const int MaxPossibleTransportChannelId = 255;

        /// <summary>
        /// Null until the first identity element arrives. It is replaced by every identity element,
        /// including out-of-context ones.
        /// </summary>
        private WcdmaTransportChannelUplinkIdentity LatestWcdmaTransportChannelUplinkIdentity { get; set; }

        protected override IComposerTask OnActivate()
        {
            // The base composer task is the last alternative, so messages not matched here still
            // reach the shared logic.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<WcdmaTransportChannelUplinkIdentity>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaTransportChannelUplinkIdentity),
                    OnWcdmaTransportChannelUplinkIdentity),
                ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TvpTransportChannelBitrateReport),
                    OnTvpTransportChannelBitrateReportMessage),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The new instance starts with no stored identity.
            return new WcdmaTransportChannelUplinkThroughputComposer();
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A non-UMTS technology marks the output out of context. It does not clear the stored
            // identity, so later reports are still processed.
            if (!ie.IsNotNullAndInContext() ||
                ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Umts)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        private void OnWcdmaTransportChannelUplinkIdentity(WcdmaTransportChannelUplinkIdentity ie)
        {
            // Stored before the context check so that an out-of-context identity also stops later
            // reports, through the checks in the report handler and GetChannelIdIndex.
            LatestWcdmaTransportChannelUplinkIdentity = ie;

            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        private void OnTvpTransportChannelBitrateReportMessage(TvpTransportChannelBitrateReport msg)
        {
            // Reports are dropped without any output until an in-context identity has been
            // received.
            if (!LatestWcdmaTransportChannelUplinkIdentity.IsNotNullAndInContext())
                return;

            if (!msg.TryDecodeMessage())
                return;

            // The flag and the two EUL totals live across all items of one report. The totals keep
            // growing until an EUL item without data resets them.
            var createNewGbr = false;
            var totalSizeHsupa = (uint)0;
            ushort totalNumberHsupaBlk = 0;

            var throughputList = new List<Business.Throughput>();

            foreach (var item in msg.Contents)
            {
                // Items that carry a collection time contribute nothing.
                if (item.OptionalCollectionTime != null)
                {
                    continue;
                }

                // These values are reset for every item, so a non-transport-channel item never
                // reuses an earlier channel's bits.
                var newMsg = false;      // has got a new TVP msg
                var trChId = (byte)0;     // transport channel ID
                uint trchNoOfBits = 0u, trchNoOfBlocks = 0u, crcErrors = 0u;
                var handleEul = false;

                if (item.OptionalTRCHINFO != null)
                {
                    newMsg = true;

                    if (item.OptionalTRCHINFO.OptionalFULL != null)
                    {
                        if (item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                        {
                            // Only uplink data sets the flag to create a throughput. Downlink data
                            // clears it, and its CRC error count is used only in the non-zero test
                            // below.
                            createNewGbr = true;
                            trchNoOfBits =
                                item.OptionalTRCHINFO.OptionalFULL.OptionalUL
                                    .tx_bits;
                            trchNoOfBlocks = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
                        }
                        else if (item.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                        {
                            createNewGbr = false;
                            trchNoOfBits =
                                item.OptionalTRCHINFO.OptionalFULL.OptionalDL
                                    .rx_bits;
                            trchNoOfBlocks = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
                            crcErrors = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
                        }
                    }
                    else
                    {
                        // A missing FULL block abandons the whole report with an out-of-context
                        // result, discarding throughputs already collected.
                        CreateOutOfContext(msg.UtcTime);
                        return;
                    }

                    // Reached only when FULL is present, because the else branch returned.
                    trChId = item.OptionalTRCHINFO.OptionalFULL.transportChannelId;
                }
                else if (item.OptionalTRCHINFO_HSDPA != null)
                {
                    // HSDPA items never set newMsg, so they add no throughput. They only clear the
                    // flag.
                    createNewGbr = false;
                }
                else if (item.OptionalEul != null)
                {
                    handleEul = true;
                    // HandleEul always returns true, so an EUL item leaves the flag set.
                    createNewGbr = HandleEul(createNewGbr, item, ref totalSizeHsupa, ref totalNumberHsupaBlk);
                }
                else if (item.OptionalRachFach != null)
                {
                    newMsg = true;
                    if (item.OptionalRachFach.OptionalFULL != null)
                    {
                        if (item.OptionalRachFach.OptionalFULL.OptionalUL != null)
                        {
                            createNewGbr = true;
                            trchNoOfBits = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_bits;
                            trchNoOfBlocks = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_blocks;
                        }
                        else if (item.OptionalRachFach.OptionalFULL.OptionalDL != null)
                        {
                            createNewGbr = false;
                            trchNoOfBits = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_bits;
                            trchNoOfBlocks = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;
                            crcErrors = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
                        }
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                        return;
                    }

                    trChId = item.OptionalRachFach.OptionalFULL.transportChannelId;
                }

                // Example: tx_bits 64000 gives tp = 64 kbps. The raw bit count is divided by 1000.
                if (newMsg && (trchNoOfBlocks + crcErrors + trchNoOfBits) > 0)
                {
                    var tp = (float)trchNoOfBits / 1000;

                    if (createNewGbr)
                    {
                        // Channels missing from the identity list get -1 and are dropped.
                        var channelIdIndex = GetChannelIdIndex(trChId);

                        if (channelIdIndex >= 0)
                        {
                            // Example: identity [3, 7]. Channel 7 arrives first with index 1, the
                            // list is empty, so it is appended: [t7]. Channel 3 then has index 0,
                            // which is less than 1, so it is inserted in front: [t3, t7].
                            if (channelIdIndex < throughputList.Count)
                            {
                                throughputList.Insert(channelIdIndex,
                                    new Business.Throughput(tp, Unit.KilobitPerSecond));
                            }
                            else
                            {
                                throughputList.Add(new Business.Throughput(tp, Unit.KilobitPerSecond));
                            }
                        }
                    }
                }

                // Checked after every EUL item, so each such item adds an entry carrying the
                // totals accumulated so far in this report.
                if (handleEul && (totalNumberHsupaBlk + totalSizeHsupa) > 0)
                {
                    var tpHsupa = (float)totalSizeHsupa / 1000;
                    // The EUL entry is placed by the position of channel 255 in the identity list,
                    // using the same insert-or-append rule.
                    var channelIdIndexHsupa = GetChannelIdIndex(MaxPossibleTransportChannelId);

                    if (channelIdIndexHsupa >= 0)
                    {
                        if (channelIdIndexHsupa < throughputList.Count)
                        {
                            throughputList.Insert(channelIdIndexHsupa,
                                new Business.Throughput(tpHsupa, Unit.KilobitPerSecond));
                        }
                        else
                        {
                            throughputList.Add(new Business.Throughput(tpHsupa,
                                Unit.KilobitPerSecond));
                        }
                    }
                }
            }

            // An empty list, for example when no uplink channel matched the identity, gives an
            // out-of-context result at the report time.
            CreateOrCreateOutOfContext(msg.UtcTime, throughputList);
        }

        private void CreateOrCreateOutOfContext(UtcTime utcTime, List<Business.Throughput> trspChThroughputList)
        {
            if (trspChThroughputList.Any())
            {
                Create(utcTime, trspChThroughputList);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Handles EUL
        /// </summary>
        /// <param name="isUplink">Whether it is uplink.</param>
        /// <param name="item">The contents element.</param>
        /// <param name="numberOfHsupaBits">The number of bits.</param>
        /// <param name="numberOfHsupaBlock">The number of HripQ blocks.</param>
        private static bool HandleEul(bool isUplink, TvpTransportChannelBitrateReport.ContentsElement item, ref uint numberOfHsupaBits, ref ushort numberOfHsupaBlock)
        {
            // The incoming value is ignored, so the method always returns true.
            isUplink = true;

            if (item.OptionalEul.OptionalData != null)
            {
                numberOfHsupaBits = numberOfHsupaBits + item.OptionalEul.OptionalData.NoOfBits;
                // The block count wraps past 65535 because of the ushort cast.
                numberOfHsupaBlock = (ushort)(numberOfHsupaBlock + item.OptionalEul.OptionalData.NoOfBlocks);
            }
            else
            {
                // An EUL item without data zeroes both totals, dropping sums gathered from earlier
                // EUL items of the same report.
                numberOfHsupaBits = 0;
                numberOfHsupaBlock = 0;
            }

            return isUplink;
        }

        /// <summary>
        /// Returns the position of the id in the stored identity list, or -1 when the identity is
        /// null, out of context or lacks the id. With duplicate ids, IndexOf gives the first
        /// position.
        /// </summary>
        private int GetChannelIdIndex(int channelId)
        {
            if (!LatestWcdmaTransportChannelUplinkIdentity.IsNotNullAndInContext() ||
                LatestWcdmaTransportChannelUplinkIdentity.Value.Contains((byte)channelId) == false)
            {
                return -1;
            }

            return LatestWcdmaTransportChannelUplinkIdentity.Value.IndexOf((byte)channelId);
        }
    }
}
