/*
 * Builds downlink block-count reports for WCDMA transport channels from several decoded trace
 * messages. Each report holds one short per channel of the latest downlink channel identity, with
 * -1 where no count is known. Transport channel description messages record the order and
 * direction of channels, GMM status reports set pmmState, and RRC Idle reports clear the stored
 * counts. Bitrate reports and DPDCH BLER reports each rebuild the per-channel list and pass it to
 * Create. Both work through the shared channel-to-count dictionary, so counts written by a BLER
 * report can be carried forward by a later bitrate report while pmmState is 0. Neither handler
 * emits anything until a channel identity in context has been received, and an identity out of
 * context calls CreateOutOfContext.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NorriraMessages = NORRIRA.Decoder.Messages;


namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency((MessageIdentity)MessageIdentity.TvpDpdchBler)]
    [ComposerDependency((MessageIdentity)MessageIdentity.TvpGmmStatusReport)]
    [ComposerDependency((MessageIdentity)MessageIdentity.TvpRrcStatusReport)]
    [ComposerDependency((MessageIdentity)MessageIdentity.TvpTransportChannelDescription)]
    [ComposerProducerIdentity(ProducerIdentity.EmpWcdmaTransportChannelDownlinkBlockCountComposer)]
    public class WcdmaTransportChannelDownlinkBlockCountComposer : Shared.WcdmaTransportChannelDownlinkBlockCountComposer
    {
        /// <summary>
        /// Last PMM state copied from a GMM status report, 0 until one arrives. While it is 0,
        /// bitrate reports keep earlier counts instead of reading rx_blocks, and while it is 1,
        /// BLER reports are ignored.
        /// </summary>
        private int pmmState;

        /// <summary>
        /// Maps each transport channel id to its latest block count, with -1 for a channel seen
        /// without a count. The bitrate and BLER handlers write it and the BLER handler reads it to
        /// build its output. It is emptied on RRC Idle and when a bitrate report arrives with no
        /// identity in context.
        /// </summary>
        private Dictionary<int, short> dictChannelIdTransportedBlocks;

        //TrChDlId - ArrayId of TvpDpdchBler - order in the list is the chronological order of the message fields (alhpybetic)
        //Note1: There can be TG patterns, but we keep monotonic order for simplicity, the first is 0, second is 1 and so on
        //Note2: Transport channels can come and go, and so can Physocal channels
        private List<Tuple<int, byte>> listOfTcDescArrayIdChnlType;


        #region LatestWcdmaTransportChannelDownlinkIdentity

        /// <summary>
        /// Most recent downlink channel identity. Its Value lists the channel ids as bytes, and
        /// that order fixes the order of every list passed to Create.
        /// </summary>
        private WcdmaTransportChannelDownlinkIdentity latestWcdmaTransportChannelDownlinkIdentity;

        protected WcdmaTransportChannelDownlinkIdentity LatestWcdmaTransportChannelDownlinkIdentity
        {
            get
            {
                return this.latestWcdmaTransportChannelDownlinkIdentity;
            }
            private set
            {
                this.latestWcdmaTransportChannelDownlinkIdentity = value;
            }
        }

        /// <summary>
        /// The identity is kept even when it is out of context, so both block-count handlers then
        /// fail IsNotNullAndInContext and stop emitting until a usable identity arrives.
        /// </summary>
        private void OnWcdmaTransportChannelDownlinkIdentity(WcdmaTransportChannelDownlinkIdentity ie)
        {
            this.LatestWcdmaTransportChannelDownlinkIdentity = ie;

            if (!ie.IsNotNullAndInContext())
            {
                //If transport channel idenity is null -> is out of context
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        #endregion


        #region OnTvpRrcStatusReportMessage

        /// <summary>
        /// Only a decoded report that carries a state showing Idle clears the counts; other states,
        /// and reports without a state, leave them as they are.
        /// </summary>
        private void OnTvpRrcStatusReportMessage(NorriraMessages.BraneNia.TvpRrcStatusReport msg)
        {
            if (msg.TryDecodeMessage() && null != msg.Optionalstate)
            {
                if (NorriraMessages.BraneNia.TvpRrcState.Idle == msg.Optionalstate.RrcState)
                {
                    //We are in Idle, clear the dictionary
                    this.dictChannelIdTransportedBlocks.Clear();
                }
            }
        }

        #endregion


        #region OnTvpTransportChannelBitrateReport

        /// <summary>
        /// Rebuilds the counts from one bitrate report. For each channel id of the latest identity
        /// it scans the message contents for a matching downlink entry and adds a value to the
        /// output list, which therefore follows identity order.
        /// </summary>
        private void OnTvpTransportChannelBitrateReport(NorriraMessages.BraneNia.TvpTransportChannelBitrateReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
                {
                    List<short> valuesOfTransportedblocks = new List<short>();

                    //Allocated for rounding the HSDPA bits
                    uint rxBitsHsdpa = 0;
                    uint rxBlocksHsdpa = 0;

                    // The previous counts are copied before the dictionary is emptied, so with
                    // pmmState 0 a channel can carry its earlier value forward, while channels not
                    // matched in this report drop out of the dictionary.
                    Dictionary<int, short> dictChannelIdTransportedBlocksOld = new Dictionary<int, short>(this.dictChannelIdTransportedBlocks);
                    this.dictChannelIdTransportedBlocks.Clear();

                    foreach (byte transportChId in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                    {
                        // Set once an entry for this channel is found; if it stays false, the
                        // channel gets -1 in the output but no dictionary entry.
                        bool transportChannelIdPresent = false;

                        foreach (var msgContent in msg.Contents)
                        {
                            //IMPORTANT: If CollectionTime is present, do not decode
                            if (msgContent.OptionalCollectionTime != null)
                            {
                                continue;
                            }
                            // 1. TRCHINFO
                            else if (msgContent.OptionalTRCHINFO != null)
                            {
                                if (msgContent.OptionalTRCHINFO.OptionalFULL != null)
                                {
                                    if (msgContent.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                                    {
                                        if (transportChId == msgContent.OptionalTRCHINFO.OptionalFULL.transportChannelId)
                                        {
                                            transportChannelIdPresent = true;

                                            // With pmmState 0 the report's rx_blocks is not used:
                                            // the channel keeps the count stored before this
                                            // report, or -1 if it had none.
                                            if (pmmState == 0)
                                            {
                                                if (dictChannelIdTransportedBlocksOld.ContainsKey((int)transportChId))
                                                {
                                                    valuesOfTransportedblocks.Add(dictChannelIdTransportedBlocksOld[(int)transportChId]);
                                                    dictChannelIdTransportedBlocks.Add((int)transportChId, dictChannelIdTransportedBlocksOld[(int)transportChId]);
                                                }
                                                else
                                                {
                                                    valuesOfTransportedblocks.Add(-1);
                                                    dictChannelIdTransportedBlocks.Add((int)transportChId, -1);
                                                }
                                            }
                                            else
                                            {
                                                // Any other pmmState takes rx_blocks from the entry,
                                                // cast to short, and stores it as the channel's new
                                                // count.
                                                valuesOfTransportedblocks.Add((short)msgContent.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks);
                                                this.dictChannelIdTransportedBlocks[(int)transportChId] = (short)msgContent.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
                                            }

                                            // Scanning stops at the first matching entry, so later
                                            // entries for the same channel, HSDPA ones included,
                                            // are not read for it.
                                            break;
                                        }
                                    }
                                }
                            }
                            // 2. RACHFACH
                            else if (msgContent.OptionalRachFach != null)
                            {
                                // Handled the same way as TRCHINFO above, but reading the RachFach
                                // full downlink data.
                                if (msgContent.OptionalRachFach.OptionalFULL != null)
                                {
                                    if (msgContent.OptionalRachFach.OptionalFULL.OptionalDL != null)
                                    {
                                        if (transportChId == msgContent.OptionalRachFach.OptionalFULL.transportChannelId)
                                        {
                                            transportChannelIdPresent = true;

                                            if (pmmState == 0)
                                            {
                                                if (dictChannelIdTransportedBlocksOld.ContainsKey((int)transportChId))
                                                {
                                                    valuesOfTransportedblocks.Add(dictChannelIdTransportedBlocksOld[(int)transportChId]);
                                                    dictChannelIdTransportedBlocks.Add((int)transportChId, dictChannelIdTransportedBlocksOld[(int)transportChId]);
                                                }
                                                else
                                                {
                                                    valuesOfTransportedblocks.Add(-1);
                                                    dictChannelIdTransportedBlocks.Add((int)transportChId, -1);
                                                }
                                            }
                                            else
                                            {
                                                valuesOfTransportedblocks.Add((short)msgContent.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks);
                                                this.dictChannelIdTransportedBlocks[(int)transportChId] = (short)msgContent.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;
                                            }

                                            break;
                                        }
                                    }
                                }
                            }
                            // 3. TRCHINFO_HSDPA
                            else if (msgContent.OptionalTRCHINFO_HSDPA != null)
                            {
                                if (msgContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
                                {
                                    // HSDPA bits and blocks are summed over the full HSDPA entries
                                    // met while scanning this report; an HSDPA entry without full
                                    // data restarts both sums from 0.
                                    rxBitsHsdpa += msgContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
                                    rxBlocksHsdpa += msgContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_blocks;

                                    // Only channel id 255 takes the HSDPA block sum; for example,
                                    // full HSDPA entries with 3 and then 4 blocks first add 3, and
                                    // the second entry replaces it with 7.
                                    if (255 == transportChId)
                                    {
                                        // A later HSDPA entry replaces this channel's value with
                                        // the grown sum, so the list keeps one value per channel.
                                        if (transportChannelIdPresent)
                                            valuesOfTransportedblocks[valuesOfTransportedblocks.Count - 1] = (short)rxBlocksHsdpa;
                                        else
                                            valuesOfTransportedblocks.Add((short)rxBlocksHsdpa);
                                        transportChannelIdPresent = true;
                                        // The dictionary records 0 for channel 255 rather than the
                                        // summed blocks, so the BLER handler reports 0 for that
                                        // channel unless a BLER pair maps to it.
                                        this.dictChannelIdTransportedBlocks[255] = 0;

                                    }
                                }
                                else
                                {
                                    rxBitsHsdpa = 0;
                                    rxBlocksHsdpa = 0;
                                }
                            }
                        }

                        if (false == transportChannelIdPresent)
                        {
                            valuesOfTransportedblocks.Add(-1);
                        }
                    }

                    // Create is skipped only when the identity lists no channels.
                    if (valuesOfTransportedblocks.Count > 0)
                    {
                        Create(msg.UtcTime, valuesOfTransportedblocks);
                    }
                }
                else
                {
                    // With no identity in context, the stored counts are dropped and nothing is
                    // emitted.
                    this.dictChannelIdTransportedBlocks.Clear();
                }
            }
        }

        #endregion


        #region OnTvpDpdchBler

        /// <summary>
        /// Records block counts from a DPDCH BLER report and emits a list for the current identity.
        /// The report is ignored when decoding fails, when pmmState is 1, when any pair names a
        /// channel above 64, or when the identity is not in context.
        /// </summary>
        private void OnTvpDpdchBler(NorriraMessages.BraneNia.TvpDpdchBler msg)
        {
            if (msg.TryDecodeMessage() && pmmState != 1)
            {
                if (CheckTvpDpdchBlerValid(msg))
                {
                    if (LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
                    {
                        for (int i = 0; i < msg.BLERPairArray.Count; i++)
                        {
                            NorriraMessages.BraneNia.TvpDpdchBler.BLERPairArrayElement ie = msg.BLERPairArray[i];
                            // Counts arrive as high and low parts joined as high * 65536 + low;
                            // for example, high 1 and low 4 give 65540 blocks.
                            int numOfBlocksTransported = (ie.NumberOfBlocksHigh * 65536) + ie.NumberOfBlocksLow;
                            // The failed count is joined the same way, then cast to short.
                            short numOfBlocksFailed = (short) ((ie.NumberOfFailedBlocksHigh * 65536) + ie.NumberOfFailedBlocksLow);

                            if (0 < numOfBlocksTransported)
                            {
                                // A pair with no blocks transported leaves its channel's count
                                // unchanged, and no pair is mapped before a description message
                                // has filled the channel list.
                                if (0 < listOfTcDescArrayIdChnlType.Count)
                                {
                                    //Find the index of the Nth channel without TG INDEX
                                    int noDlTrChToSearch = i + 1;
                                    // The i-th BLER pair belongs to the (i+1)-th downlink-or-both
                                    // channel of the description list. For example, with
                                    // directions UL, DL and Both, pair 0 maps to the DL entry at
                                    // index 1 and pair 1 maps to the Both entry at index 2. A pair
                                    // with no such channel is skipped.
                                    int indexOfChToSearch = FindIndexOfTransportChDl(noDlTrChToSearch);

                                    if (-1 != indexOfChToSearch)
                                    {
                                        Tuple<int, byte> tupleItem2011 = listOfTcDescArrayIdChnlType[indexOfChToSearch];
                                        // Good blocks are the transported blocks minus the failed
                                        // ones; for example, 120 transported and 20 failed store
                                        // 100 under that description entry's TrChId.
                                        int transportedBlocksNoErr = (numOfBlocksTransported - numOfBlocksFailed);

                                        if (dictChannelIdTransportedBlocks.ContainsKey(tupleItem2011.Item1))
                                        {
                                            dictChannelIdTransportedBlocks[tupleItem2011.Item1] = (short) transportedBlocksNoErr;
                                        }
                                        else
                                        {
                                            dictChannelIdTransportedBlocks.Add(tupleItem2011.Item1, (short) transportedBlocksNoErr);
                                        }
                                    }
                                }
                            }
                        }

                        // The output follows identity order. It uses the stored count where one
                        // exists, including values left by bitrate reports, and -1 otherwise.
                        List<short> transportedBlocksByTrChId = new List<short>();

                        foreach (byte id in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                        {
                            if (this.dictChannelIdTransportedBlocks.ContainsKey(id))
                                transportedBlocksByTrChId.Add(this.dictChannelIdTransportedBlocks[id]);
                            else
                                transportedBlocksByTrChId.Add(-1); // -1 if no info available
                        }

                        // Unlike in the bitrate handler, Create is called even when the identity
                        // lists no channels, and then receives an empty list.
                        Create(msg.UtcTime, transportedBlocksByTrChId);
                    }
                }
            }
        }

        //We count the DL Tr Ch. Since UL Trch has no blocks (2011-01-04)
        private int FindIndexOfTransportChDl(int noofDlToSearch)
        {
            // Returns the index in the description list of the noofDlToSearch-th entry whose
            // direction is DownLink or Both, counting from 1 and skipping entries with other
            // directions. It returns -1 when there are fewer such entries, or when noofDlToSearch
            // is 0 or less.
            int countDlChFound = 0;

            int index = 0;
            while (index < listOfTcDescArrayIdChnlType.Count)
            {
                Tuple<int, byte> dlOrBoth = listOfTcDescArrayIdChnlType[index];

                if (dlOrBoth.Item2 != (int)NorriraMessages.BraneNia.IeTransportChannelDescr.ALL.DownLink && dlOrBoth.Item2 != (int)NorriraMessages.BraneNia.IeTransportChannelDescr.ALL.Both)
                {
                    index++;
                    continue;
                }

                countDlChFound++;

                if (countDlChFound == noofDlToSearch)
                {
                    return index;
                }

                index++;
            }

            return -1;
        }

        #endregion


        #region OnTvpTransportChannelDescription

        /// <summary>
        /// Each decoded description replaces the channel list, kept in message order, which is the
        /// order BLER pairs are matched against. A description without channels leaves the list
        /// empty, which stops BLER reports from updating counts.
        /// </summary>
        private void OnTvpTransportChannelDescription(NorriraMessages.BraneNia.TvpTransportChannelDescription msg)
        {
            if (msg.TryDecodeMessage())
            {
                listOfTcDescArrayIdChnlType.Clear();

                if (msg.OptionalRrcTransportChannels != null)
                {
                    foreach (var item in msg.OptionalRrcTransportChannels)
                    {
                        listOfTcDescArrayIdChnlType.Add(new Tuple<int, byte>(item.TrChId, item.TypeDirection));
                    }
                }
            }
        }

        #endregion


        #region OnTvpGmmStatusReport

        /// <summary>
        /// When several contents carry a PMM state the last one wins, and a report with none leaves
        /// pmmState unchanged.
        /// </summary>
        private void OnTvpGmmStatusReport(NorriraMessages.BraneNia.TvpGmmStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var content in msg.Contents)
                {
                    if (content.OptionalpmmState != null)
                    {
                        pmmState = content.OptionalpmmState.PmmState;
                    }
                }
            }
        }

        #endregion


        #region OnActivate

        /// <summary>
        /// Rejects the whole BLER report if any pair names a channel above 64; an empty pair array
        /// passes.
        /// </summary>
        private static bool CheckTvpDpdchBlerValid(NorriraMessages.BraneNia.TvpDpdchBler msg)
        {
            foreach (NorriraMessages.BraneNia.TvpDpdchBler.BLERPairArrayElement blockObj in msg.BLERPairArray)
            {
                // 1- DPDCH channel not in the range 0..64
                if (blockObj.TransportChannelID > 64)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Each of the six receivers pairs an identity check on the incoming message or information
        /// element with one of the handlers above, and these handlers are where the composer's
        /// state changes.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return 
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NorriraMessages.BraneNia.TvpTransportChannelBitrateReport>(msg => msg.IsMessage((MessageIdentity)MessageIdentity.TvpTransportChannelBitrateReport), OnTvpTransportChannelBitrateReport),
                    ComposerTaskBuilder.Receive<NorriraMessages.BraneNia.TvpDpdchBler>(msg => msg.IsMessage((MessageIdentity)MessageIdentity.TvpDpdchBler), OnTvpDpdchBler),
                    ComposerTaskBuilder.Receive<NorriraMessages.BraneNia.TvpGmmStatusReport>(msg => msg.IsMessage((MessageIdentity)MessageIdentity.TvpGmmStatusReport), OnTvpGmmStatusReport),
                    ComposerTaskBuilder.Receive<NorriraMessages.BraneNia.TvpRrcStatusReport>(msg => msg.IsMessage((MessageIdentity)MessageIdentity.TvpRrcStatusReport), OnTvpRrcStatusReportMessage),

                    ComposerTaskBuilder.Receive<WcdmaTransportChannelDownlinkIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaTransportChannelDownlinkIdentity), OnWcdmaTransportChannelDownlinkIdentity),
                    ComposerTaskBuilder.Receive<NorriraMessages.BraneNia.TvpTransportChannelDescription>(msg => msg.IsMessage((MessageIdentity)MessageIdentity.TvpTransportChannelDescription), OnTvpTransportChannelDescription)
                );
        }

        #endregion Activate


        #region Constructor

        /// <summary>
        /// Starts with no counts, no channel description, no identity and pmmState 0.
        /// </summary>
        public WcdmaTransportChannelDownlinkBlockCountComposer()
        {
            this.dictChannelIdTransportedBlocks = new Dictionary<int, short>();

            this.listOfTcDescArrayIdChnlType = new List<Tuple<int, byte>>();
        }

        #endregion


        /// <summary>
        /// Returns a new composer with empty state rather than a copy of this one's counts, channel
        /// list or identity.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaTransportChannelDownlinkBlockCountComposer();
        }
    }
}
