/*
 * Builds a per-channel WCDMA downlink throughput record by combining the downlink transport
 * channel identity list with bitrate, BLER, RRC and GMM status messages. OnActivate routes each
 * input to its handler. The identity list decides which channel ids are tracked and in what order,
 * and latestChannelThroughputList holds the current kbit/s value for each tracked id. Bitrate
 * reports write measured downlink rates, DPDCH BLER and BLER messages rebuild or zero entries, and
 * most paths then emit the dictionary values through the inherited Create. A non-WCDMA radio
 * technology, an out-of-context identity list, an RRC IDLE state or a PMM state of 1 produce an
 * out-of-context record instead.
 */
namespace NORRIRA.Refinement.EMP.LowLevelData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Composer;
    using DataModel;
    using Decoder.Messages.BraneNia;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Refinement.InformationElement;
    using Throughput = Business.Throughput;
    
    /// <summary>
    /// Declares the inputs consumed by the handlers registered in OnActivate, plus the producer
    /// this composer belongs to.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity)]
    [ComposerProducerIdentity(ProducerIdentity.EricssonMobilePlatform)]
    [ComposerDependency(MessageIdentity.TvpDpdchBler)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(MessageIdentity.TvpRrcStatusReport)]
    [ComposerDependency(MessageIdentity.TvpBler)]
    [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
    public class WcdmaTransportChannelDownlinkThroughputComposer : Shared.WcdmaTransportChannelDownlinkThroughputComposer
    {
        /// <summary>
        /// Channel id under which HSDPA throughput is stored; it only gets a value when the
        /// identity list contains this id, because GetChannelIdIndex must find it.
        /// </summary>
        private const byte InvalidChannelId = 0xFF;
        /// <summary>
        /// Set at the end of a bitrate report that was not cut short; the next DPDCH BLER pair with
        /// a nonzero block count clears it and skips its own update, so a measured rate just
        /// written is not immediately replaced by zero.
        /// </summary>
        private bool updatedTrspDataFromTrspLog = false;
        /// <summary>
        /// Current throughput per transport channel id; UpdateChannelIdentityList replaces the
        /// whole dictionary, and its values are what Create receives.
        /// </summary>
        private Dictionary<int, Throughput> latestChannelThroughputList;
        /// <summary>
        /// Last PMM state from a GMM status report; the value 1 suppresses normal output in the
        /// bitrate, DPDCH BLER and BLER handlers, and a radio technology reset sets it back to 0.
        /// </summary>
        private byte pmmState = 0;

        /// <summary>
        /// Last identity element received, kept even when out of context; every measurement handler
        /// first checks that it is in context, and GetChannelIdIndex relies on its order.
        /// </summary>
        private NORRIRA.InformationElement.WcdmaTransportChannelDownlinkIdentity LatestWcdmaTransportChannelDownlinkIdentity
        {
            get;
            set;
        }

        public WcdmaTransportChannelDownlinkThroughputComposer()
        {
            latestChannelThroughputList = new Dictionary<int, Throughput>();
        }

        protected override IComposerTask OnActivate()
        {
            // Waits for any one of the listed inputs, each filtered again by its identity, and
            // otherwise falls through to the base task.
            return ComposerTaskBuilder.Choice(
             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
            ie =>
            ie.IsInformationElement(InformationElementIdentity.RadioTechnology), 
            OnRadioTechnology),
             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaTransportChannelDownlinkIdentity>(
            ie =>
            ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity),
            OnWcdmaTransportChannelDownlinkIdentity),
            ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(
            msg =>
            msg.IsMessage(MessageIdentity.TvpTransportChannelBitrateReport),
            OnTvpTransportChannelBitrateReportMessage),
               ComposerTaskBuilder.Receive<TvpDpdchBler>(
            msg =>
            msg.IsMessage(MessageIdentity.TvpDpdchBler),
            OnTvpDpdchBlerMessage),
            ComposerTaskBuilder.Receive<TvpBler>(
            msg =>
            msg.IsMessage(MessageIdentity.TvpBler),
            OnTvpBlerMessage),
             ComposerTaskBuilder.Receive<TvpRrcStatusReport>(
            msg =>
            msg.IsMessage(MessageIdentity.TvpRrcStatusReport),
            OnTvpRrcStatusReportMessage),
            ComposerTaskBuilder.Receive<TvpGmmStatusReport>(
            msg =>
            msg.IsMessage(MessageIdentity.TvpGmmStatusReport),
            OnTvpGmmStatusReportMessage),
             BaseComposerTask);
        }
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaTransportChannelDownlinkThroughputComposer();
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Staying on WCDMA keeps all state; any other or out-of-context technology resets the
            // PMM state and the channel values and ends the current record.
            if (ie.IsNotNullAndInContext() && ie.Value == IdentityRepository.RadioTechnology.Wcdma)
            {
                return;
            }
            pmmState = 0x00;
            latestChannelThroughputList.Clear();
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaTransportChannelDownlinkIdentity(NORRIRA.InformationElement.WcdmaTransportChannelDownlinkIdentity ie)
        {
            LatestWcdmaTransportChannelDownlinkIdentity = ie;
            // Losing the identity list invalidates every channel value, since ids are only
            // meaningful against that list.
            if (ie.IsNotNullAndInContext() == false)
            {
                latestChannelThroughputList.Clear();
                CreateOutOfContext(ie.UtcTime);
                return;
            }
        }

        private void OnTvpGmmStatusReportMessage(TvpGmmStatusReport msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // If several contents carry a PMM state, the last one wins; a failed decode leaves
                // the previous state in place.
                foreach (var item in msg.Contents)
                {
                    if (item.OptionalpmmState != null)
                    {
                        pmmState = item.OptionalpmmState.PmmState;
                    }
                }
            }
        }

        private void OnTvpRrcStatusReportMessage(TvpRrcStatusReport msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }
            // Only the IDLE state acts here, and the channel dictionary is not cleared, so its
            // values remain for later messages.
            if (msg.Optionalstate != null)
            {
                if (msg.Optionalstate.RrcState == TvpRrcState.IDLE)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnTvpTransportChannelBitrateReportMessage(TvpTransportChannelBitrateReport msg)
        {
            if (LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() == false)
            {
                return;
            }

            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            bool isTrchInfoAvailable = false;
            bool isHsdpaAvaialble = false;

            // BitRate
            byte channelId = InvalidChannelId;
            uint numberOfBit = 0;
            uint numberOfBlock = 0;
            uint numberOfCrcError = 0;
            uint numberOfHsdpaBit = 0;
            ushort numberOfHsdpaBlock = 0;

            var outOfContextUpdatedList = new List<Throughput>();

            // With no prior throughput record in context, an empty report clears all values, and a
            // non-empty one rebuilds the dictionary from the identity list with every id at zero,
            // dropping older values.
            if (LatestWcdmaTransportChannelDownlinkThroughput.IsNotNullAndInContext() == false && msg.Contents.Count == 0)
            {
                latestChannelThroughputList.Clear();
            }
            else if (LatestWcdmaTransportChannelDownlinkThroughput.IsNotNullAndInContext() == false)
            {
                UpdateChannelIdentityList();
            }

            foreach (var item in msg.Contents)
            {
                // Entries carrying a collection time hold no channel counts and are skipped.
                if (item.OptionalCollectionTime != null)
                {
                    continue;
                }

                // Per-entry counters restart here, but the HSDPA bit and block totals and
                // isTrchInfoAvailable carry over from the previous entry unless reassigned below,
                // so several HSDPA entries add up.
                bool isTrchUpdated = false;
                channelId = 0;
                numberOfBit = 0;
                numberOfBlock = 0;
                numberOfCrcError = 0;
                isHsdpaAvaialble = false;

                if (item.OptionalTRCHINFO != null)
                {
                    isTrchUpdated = true;
                    // A TRCHINFO entry without its FULL part ends the record at once; no record is
                    // created and the flag read by the DPDCH BLER handler is not set.
                    if (item.OptionalTRCHINFO.OptionalFULL == null)
                    {
                        CreateOutOfContext(msg.UtcTime);
                        return;
                    }
                    // The returned flag is true for uplink counts, so only downlink counts reach
                    // the dictionary below; if the entry has neither direction, the flag keeps its
                    // earlier value.
                    isTrchInfoAvailable = HandleTransportChannelInfo(item, isTrchInfoAvailable, ref numberOfBit, ref numberOfBlock, ref numberOfCrcError);
                    channelId = item.OptionalTRCHINFO.OptionalFULL.transportChannelId;
                }
                else if (item.OptionalTRCHINFO_HSDPA != null)
                {
                    isHsdpaAvaialble = true;
                    isTrchInfoAvailable = false;
                    numberOfHsdpaBit = HandleHsdpa(item, numberOfHsdpaBit, ref numberOfHsdpaBlock);
                }
                else if (item.OptionalEul != null)
                {
                    // An EUL entry carries no counts here; it only sets the flag to true.
                    isTrchInfoAvailable = true;
                }
                else if (item.OptionalRachFach != null)
                {
                    isTrchUpdated = true;
                    if (item.OptionalRachFach.OptionalFULL != null)
                    {
                        // Same direction handling as for TRCHINFO; a missing FULL part ends the
                        // record like above.
                        isTrchInfoAvailable = HandleRachFach(item, isTrchInfoAvailable, ref numberOfBit, ref numberOfBlock, ref numberOfCrcError);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                        return;
                    }

                    channelId = item.OptionalRachFach.OptionalFULL.transportChannelId;
                }

                if (isTrchUpdated == true)
                {
                    // Entries whose counts are all zero leave the stored value unchanged. The rate
                    // is the bit count divided by 1000 and taken as kbit/s, so 384000 bits gives
                    // 384.
                    if (numberOfBlock + numberOfCrcError + numberOfBit > 0)
                    {
                        float BitRate_Throughput = numberOfBit / 1000f;

                        if (isTrchInfoAvailable == false)
                        {
                            // The channel must appear in the identity list, and
                            // UpdateChannelThroughput further ignores ids not already in the
                            // dictionary.
                            int indx = GetChannelIdIndex(channelId);
                            if (indx >= 0)
                            {
                                if (indx < outOfContextUpdatedList.Count)
                                {
                                    outOfContextUpdatedList.Insert(indx, new Throughput(BitRate_Throughput, Unit.KiloBitPerSecond));
                                }
                                else
                                {
                                    outOfContextUpdatedList.Add(new Throughput(BitRate_Throughput, Unit.KiloBitPerSecond));
                                }
                                UpdateChannelThroughput(channelId, new Throughput(BitRate_Throughput, Unit.KiloBitPerSecond));
                            }
                        }
                    }
                }

                if (isHsdpaAvaialble == true)
                {
                    // The HSDPA bits summed over the entries so far give the rate; two HSDPA
                    // entries of 200000 and 300000 bits store 200 and then 500 kbit/s under
                    // InvalidChannelId.
                    if (numberOfHsdpaBit + numberOfHsdpaBlock > 0)
                    {
                        float HSDPA_Throughput = numberOfHsdpaBit / 1000f;
                        int indx = GetChannelIdIndex(InvalidChannelId);
                        if (indx >= 0)
                        {
                            if (indx < outOfContextUpdatedList.Count)
                            {
                                outOfContextUpdatedList.Insert(indx, new Throughput(HSDPA_Throughput, Unit.KiloBitPerSecond));
                            }
                            else
                            {
                                outOfContextUpdatedList.Add(new Throughput(HSDPA_Throughput, Unit.KiloBitPerSecond));
                            }
                            UpdateChannelThroughput(InvalidChannelId, new Throughput(HSDPA_Throughput, Unit.KiloBitPerSecond));
                        }
                    }
                }
            }

            // PMM state 1 ends the record after the dictionary has been updated, so the measured
            // values are kept for later output.
            if (pmmState == 1)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            if (latestChannelThroughputList.Values.Any())
            {
                Create(msg.UtcTime, latestChannelThroughputList.Values.ToArray());
            }
            // Reached only when the report was processed fully and the PMM state is not 1.
            updatedTrspDataFromTrspLog=true;
        }

        /// <summary>
        /// Adds one entry's received bits and blocks to the running totals and returns the new bit
        /// total; an entry without its FULL_HSDPA part resets both totals to zero. The block total
        /// is 16-bit, so the cast keeps only the low 16 bits of each value.
        /// </summary>
        private static uint HandleHsdpa(TvpTransportChannelBitrateReport.ContentsElement item, uint numberOfHsdpaBits, ref ushort numberOfHsdpaBlock)
        {
            if (item.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
            {
                numberOfHsdpaBits += item.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
                numberOfHsdpaBlock += (ushort)item.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_blocks;
            }
            else
            {
                numberOfHsdpaBits = 0;
                numberOfHsdpaBlock = 0;
            }
            return numberOfHsdpaBits;
        }

        /// <summary>
        /// Copies one TRCHINFO entry's counts and reports its direction: uplink returns true with
        /// transmit bits and blocks, leaving the CRC error count as is; downlink returns false with
        /// receive bits, blocks and CRC errors; with neither, the counts and the passed flag come
        /// back unchanged.
        /// </summary>
        private static bool HandleTransportChannelInfo(TvpTransportChannelBitrateReport.ContentsElement item, bool isUplink, ref uint numberOfBits, ref uint numberOfBlock, ref uint numberOfCrcError)
        {
            if (item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
            {
                //UpLink
                isUplink = true;

                if (item.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                {
                    numberOfBits = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_bits;
                    numberOfBlock = item.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
                }
            }
            else
            {
                //DownLink
                if (item.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                {
                    isUplink = false;
                    numberOfBits = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_bits;
                    numberOfBlock = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
                    numberOfCrcError = item.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
                }
            }
            return isUplink;
        }

        /// <summary>
        /// Same direction handling as HandleTransportChannelInfo, for a RACH/FACH entry whose FULL
        /// part the caller has already checked.
        /// </summary>
        private static bool HandleRachFach(TvpTransportChannelBitrateReport.ContentsElement item, bool isUplink, ref uint numberOfBits, ref uint numberOfBlock, ref uint numberOfCrcError)
        {
            if (item.OptionalRachFach.OptionalFULL.OptionalUL != null)
            {
                //UpLink
                isUplink = true;
                numberOfBits = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_bits;
                numberOfBlock = item.OptionalRachFach.OptionalFULL.OptionalUL.tx_blocks;
            }
            else if (item.OptionalRachFach.OptionalFULL.OptionalDL != null)
            {
                //DownLink
                isUplink = false;
                numberOfBits = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_bits;
                numberOfBlock = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;
                numberOfCrcError = item.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
            }
            return isUplink;
        }

        private void OnTvpDpdchBlerMessage(TvpDpdchBler msg)
        {
            // Needs an in-context identity list, a decodable message and a PMM state other than 1;
            // otherwise nothing changes.
            if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() || !msg.TryDecodeMessage() ||pmmState==0x01)
            {
                return;
            }

            bool validChannelCount = true;
            bool createRecord = false;
            List<Throughput> list = new List<Throughput>();

            foreach (var item in msg.BLERPairArray)
            {
                // Any channel id above 64 rejects the whole message before any state changes.
                if (item.TransportChannelID > 64)
                {
                    validChannelCount = false;
                    break;
                }
            }

            if (!validChannelCount)
            {
                return;
            }

            // createRecord is set only when a previous throughput record is in context; otherwise
            // the dictionary is rebuilt from the identity list, keeping values for ids still
            // listed, and this message only primes it without producing output.
            if (LatestWcdmaTransportChannelDownlinkThroughput.IsNotNullAndInContext())
            {
                list.AddRange(LatestWcdmaTransportChannelDownlinkThroughput.Value);
                createRecord = true;
            }
            else
            {
                UpdateChannelIdentityList(true);
            }

            for (int i = 0; i < msg.BLERPairArray.Count; i++)
            {
                // The block count joins two 16-bit halves, so high 1 and low 10 give 65546; pairs
                // with no blocks are skipped.
                var dblerResult = (float)((msg.BLERPairArray[i].NumberOfBlocksHigh * 65536) + msg.BLERPairArray[i].NumberOfBlocksLow);
                if (dblerResult <= 0)
                {
                    continue;
                }
                // A channel with blocks is set to zero, and added even when it is absent from the
                // identity list; the first such pair after a bitrate report is skipped instead and
                // clears the flag, while later pairs in the same message are still processed.
                if (!latestChannelThroughputList.ContainsKey(msg.BLERPairArray[i].TransportChannelID))
                {
                    if (updatedTrspDataFromTrspLog == true)
                    {
                        updatedTrspDataFromTrspLog = false;
                        continue;
                    }
                    latestChannelThroughputList.Add(msg.BLERPairArray[i].TransportChannelID, new Throughput(0, Unit.KiloBitPerSecond));
                }
                else
                {
                    if (updatedTrspDataFromTrspLog == true)
                    {
                        updatedTrspDataFromTrspLog = false;
                        continue;
                    }
                    latestChannelThroughputList[msg.BLERPairArray[i].TransportChannelID] = new Throughput(0, Unit.KiloBitPerSecond);
                }
            }

            if (!latestChannelThroughputList.Values.Any())
            {
                return;
            }

            if (createRecord)
            {
                Create(msg.UtcTime, latestChannelThroughputList.Values.ToArray());
            }
        }

        private void OnTvpBlerMessage(TvpBler msg)
        {
            if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() || !msg.TryDecodeMessage())
            {
                return;
            }
            // With PMM state 1 the dictionary is rebuilt with every id at zero before the record
            // ends; otherwise values for ids still in the identity list are kept and emitted.
            UpdateChannelIdentityList(pmmState!=1);
            if (pmmState == 1)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            if (!latestChannelThroughputList.Values.Any())
            {
                return;
            }
            Create(msg.UtcTime, latestChannelThroughputList.Values.ToArray());
        }

        /// <summary>
        /// Replaces the dictionary with one entry per id in the identity list, in that list's
        /// order; with mergePrevious each id keeps its old value, otherwise it starts at zero. An
        /// out-of-context identity list leaves the dictionary empty, and a repeated id makes Add
        /// throw.
        /// </summary>
        private void UpdateChannelIdentityList(bool mergePrevious = false)
        {
            Dictionary<int, Throughput> prev = new Dictionary<int, Throughput>();
            if(mergePrevious)
            {
                // prev refers to the old dictionary, which stays intact because the field is given
                // a new object on the next line.
                prev = latestChannelThroughputList;
            }
            latestChannelThroughputList = new Dictionary<int, Throughput>();

            if(LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
            { 
                foreach (var item in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                {

                    Throughput throughput;
                    if(!prev.TryGetValue(item, out throughput))
                    {
                        throughput=new Throughput(0,Unit.KiloBitPerSecond);
                    }
                    latestChannelThroughputList.Add(item, throughput);
                }
            }
        }

        /// <summary>
        /// Only overwrites existing entries, so ids outside the current dictionary are ignored.
        /// </summary>
        private void UpdateChannelThroughput(ushort trspChId, Throughput trspChThroughput)
        {
            if (latestChannelThroughputList.ContainsKey(trspChId))
            {
                latestChannelThroughputList[trspChId] = trspChThroughput;
            }
        }

        /// <summary>
        /// Returns the channel's position in the identity list, or -1 when that list is out of
        /// context or lacks the id; the id is compared as a byte.
        /// </summary>
        private int GetChannelIdIndex(int channelId)
        {
            if (LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext() && LatestWcdmaTransportChannelDownlinkIdentity.Value.Contains((byte)channelId))
            {
                return LatestWcdmaTransportChannelDownlinkIdentity.Value.IndexOf((byte)channelId);
            }
            return -1;
        }
    }
}
