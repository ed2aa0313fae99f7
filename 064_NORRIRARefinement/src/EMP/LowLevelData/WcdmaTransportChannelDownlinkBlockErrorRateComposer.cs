/*
 * Builds lists of downlink transport channel block error ratios, one entry or more for each
 * channel in the latest downlink transport channel identity, and hands each list with the message
 * time to Create. Bitrate reports compute a ratio from CRC errors, and BLER and DPDCH BLER
 * messages compute failed over total blocks, mapped to channel ids by position in the latest
 * transport channel description. All handlers share a dictionary of the latest value per channel
 * id, which RRC idle or a missing channel identity clears. The PMM state from GMM status reports
 * decides whether bitrate reports recompute or carry values forward, and whether BLER messages are
 * handled at all.
 */
namespace NORRIRA.Refinement.EMP.LowLevelData
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    using NORRIRA.Core;
    using NORRIRA.Domain;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.InformationElement;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Refinement.EMP.Utility;

    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Composer;
    using TheThings = NORRIRA.IdentityRepository.Information.TheThings;

    /// <summary>
    /// Refinement Composer for Downlink Transport Channel Block Error Ratio Information Element
    /// </summary>
    /// INPUT MessageIdentities:
    ///     TvpTransportChannelBitrateReport = 20746,
    ///     TvpBler = 20904,
    ///     TvpDpdchBler = 21249,
    ///     TvpTransportChannelDescription = 20754,
    ///     m.TvpGmmStatusReport = 41989,
    ///     m.TvpRrcStatusReport = 20739,
    ///
    [ComposerProducerIdentity(TheThings.rtmSony_Ericsson_UMTS_Channel_BLER)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(MessageIdentity.TvpBler)]
    [ComposerDependency(MessageIdentity.TvpDpdchBler)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
    [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
    [ComposerDependency(MessageIdentity.TvpRrcStatusReport)]
    public class WcdmaTransportChannelDownlinkBlockErrorRateComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkBlockErrorRateComposer
    {
        #region Fields
        /// <summary>
        /// Last PMM state taken from a GMM status report; it starts at 0, and while it is 0 bitrate
        /// reports reuse the previous value instead of computing a new one, while the two BLER
        /// handlers ignore their messages when it equals Disconnect.
        /// </summary>
        private int pmmState;
        /// <summary>
        /// Latest ratio per transport channel id, written by the bitrate, BLER and DPDCH BLER
        /// handlers and read back to build each output list; a channel absent here is reported as
        /// InvalidValue.
        /// </summary>
        private readonly Dictionary<int, PercentageValue> dictChannelIdBler;
        /// <summary>
        /// (TrChId, TypeDirection) pairs in the order of the latest description message; the order
        /// matters because BLER pairs are matched to channels by their position among entries whose
        /// type is 1 or 2.
        /// </summary>
        private readonly List<Tuple<int, byte>> listOfTcDescArrayIdChnlType;
        #endregion

        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            // The base task stays active alongside six receivers, each of which filters on its
            // message identity before routing the message to its handler.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelBitrateReport), OnTvpTransportChannelBitrateReport),
                ComposerTaskBuilder.Receive<TvpGmmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReport), OnTvpGmmStatusReport),
                ComposerTaskBuilder.Receive<TvpBler>(msg => msg.IsMessage(MessageIdentity.TvpBler), OnTvpBler),
                ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription), OnTvpTransportChannelDescription),
                ComposerTaskBuilder.Receive<TvpDpdchBler>(msg => msg.IsMessage(MessageIdentity.TvpDpdchBler), OnTvpDpdchBler),
                ComposerTaskBuilder.Receive<TvpRrcStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpRrcStatusReport), OnTvpRrcStatusReportMessage));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance with empty collections and pmmState 0, not a copy of this
            // instance's state.
            return new WcdmaTransportChannelDownlinkBlockErrorRateComposer();
        }

        #endregion

        #region Private Methods

        private void OnTvpRrcStatusReportMessage(TvpRrcStatusReport msg)
        {
            if (msg.TryDecodeMessage() && msg.Optionalstate != null)
            {
                // Only the idle state clears stored values; any other RRC state leaves them in
                // place.
                if (msg.Optionalstate.RrcState == TvpRrcState.RRC_STATE_IDLE)
                {
                    dictChannelIdBler.Clear();
                }
            }
        }

        private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without a channel identity in context no list is produced, and the else branch
                // drops stored values so they are not carried forward later.
                if (LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
                {
                    var listOfPercentageValue = new List<PercentageValue>();
                    Dictionary<int, PercentageValue> previousdictChannelIdBler;
                    // A copy of dictChannelIdBler
                    previousdictChannelIdBler = new Dictionary<int, PercentageValue>(dictChannelIdBler);
                    dictChannelIdBler.Clear();
                    // The active channel identity list sets the order of the output values, so the
                    // output list lines up with it.
                    foreach (var transportChannelId in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                    {
                        var valueAdded = false;

                        foreach (var content in msg.Contents)
                        {
                            // Contents that carry a collection time are skipped entirely.
                            if (content.OptionalCollectionTime == null)
                            {
                                if (content.OptionalTRCHINFO != null)
                                {
                                    if (content.OptionalTRCHINFO.OptionalFULL != null &&
                                        content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null &&
                                        transportChannelId == content.OptionalTRCHINFO.OptionalFULL.transportChannelId)
                                    {
                                        valueAdded = true;
                                        // In PMM state 0 no new ratio is computed; the previous
                                        // value for the channel, or InvalidValue if it had none,
                                        // is reported and stored again.
                                        if (pmmState == 0)
                                        {
                                            var previousValue = previousdictChannelIdBler.ContainsKey(transportChannelId) ?
                                        previousdictChannelIdBler[transportChannelId] :
                                        PercentageValue.InvalidValue;
                                            listOfPercentageValue.Add(previousValue);
                                            dictChannelIdBler.Add(transportChannelId, previousValue);
                                            break;
                                        }
                                        var rx_bits = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_bits;
                                        var rx_blocks = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
                                        var rx_crcErrors = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;

                                        // For example, 2 CRC errors with rx_bits 90 and rx_blocks
                                        // 10 give 2 / 100 = 0.02; the cast to double keeps the
                                        // division from truncating to 0.
                                        var value = (double)rx_crcErrors / (rx_bits + rx_blocks);
                                        var percentageValue = PercentageValue.InvalidValue;

                                        // A value outside the valid percent range stays
                                        // InvalidValue, but it is still added to the output and
                                        // stored for the channel.
                                        if (PercentageValue.CheckValidRange(value, Unit.Percent) == RangeResult.InRange)
                                        {
                                            percentageValue = new PercentageValue(value, Unit.Percent);
                                        }
                                        listOfPercentageValue.Add(percentageValue);

                                        dictChannelIdBler[transportChannelId] = percentageValue;
                                        // The first matching TRCHINFO content ends the search for
                                        // this channel, whereas the RACH/FACH and HSDPA branches
                                        // do not break, so later contents are still scanned.
                                        break;
                                    }
                                }
                                else if (content.OptionalRachFach != null)
                                {
                                    valueAdded = HandleRachFach(content, transportChannelId, valueAdded, previousdictChannelIdBler, listOfPercentageValue);
                                }
                                else if (content.OptionalTRCHINFO_HSDPA != null)
                                {
                                    valueAdded = HandleHsdpa(content, transportChannelId, valueAdded, listOfPercentageValue);
                                }
                            }
                        }
                        //Always insert IEWcdmaTransportChannelDownlinkBler for all the transport channels in the active set.
                        if (!valueAdded)
                            listOfPercentageValue.Add(PercentageValue.InvalidValue);
                    } // foreach transportChannel ends

                    // Each active channel adds at least one entry, either a value or InvalidValue,
                    // so the count is zero only when the identity list is empty, and then nothing
                    // is created.
                    if (listOfPercentageValue.Count > 0)
                    {
                        Create(msg.UtcTime, listOfPercentageValue);
                    }

                }
                else
                {
                    // Stored values are dropped whenever a decoded report arrives while no channel
                    // identity is in context.
                    dictChannelIdBler.Clear();
                }
            }
        }

        /// <summary>
        /// Handles the RACH/FACH form of a content the same way as the TRCHINFO branch: carry
        /// forward in PMM state 0, otherwise compute crcErrors over bits plus blocks; valueAdded is
        /// passed in and returned, so a true from an earlier content stays true.
        /// </summary>
        private bool HandleRachFach(TvpTransportChannelBitrateReport.ContentsElement msgContent, byte identity, bool valueAdded, Dictionary<int, PercentageValue> previousdictChannelIdBler, List<PercentageValue> countvalues)
        {
            if (msgContent.OptionalRachFach.OptionalFULL != null)
            {
                if (msgContent.OptionalRachFach.OptionalFULL.OptionalDL != null && identity == msgContent.OptionalRachFach.OptionalFULL.transportChannelId)
                {
                    valueAdded = true;
                    if (pmmState == 0)
                    {
                        var previousValue = previousdictChannelIdBler.ContainsKey(identity) ?
                            previousdictChannelIdBler[identity] :
                            PercentageValue.InvalidValue;
                        countvalues.Add(previousValue);
                        dictChannelIdBler.Add(identity, previousValue);
                    }
                    else
                    {
                        var rx_bits = msgContent.OptionalRachFach.OptionalFULL.OptionalDL.rx_bits;

                        var rx_blocks = msgContent.OptionalRachFach.OptionalFULL.OptionalDL.rx_blocks;

                        var rx_crcErrors = msgContent.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
                        // Casting the sum to double makes this a floating-point division, so the
                        // result is the same as in the TRCHINFO branch.
                        double value = rx_crcErrors / (double)(rx_bits + rx_blocks);
                        PercentageValue percentageValue = PercentageValue.InvalidValue;
                        if (PercentageValue.CheckValidRange(value, Unit.Percent) == RangeResult.InRange)
                        {
                            percentageValue = new PercentageValue(value, Unit.Percent);
                        }

                        countvalues.Add(percentageValue);

                        dictChannelIdBler[identity] = percentageValue;
                    }
                }
            }
            return valueAdded;
        }

        /// <summary>
        /// Only channel id 255 with a FULL_HSDPA block gets an entry here, and it is always
        /// InvalidValue, since no ratio is computed for it; for any other id valueAdded is returned
        /// unchanged.
        /// </summary>
        private bool HandleHsdpa(TvpTransportChannelBitrateReport.ContentsElement msgContent, byte identity, bool valueAdded, List<PercentageValue> countvalues)
        {
            if (msgContent.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
            {
                if (identity == 255)
                {
                    valueAdded = true;
                    countvalues.Add(PercentageValue.InvalidValue);
                    dictChannelIdBler[255] = PercentageValue.InvalidValue;
                }
            }
            return valueAdded;
        }

        private void OnTvpBler(TvpBler msg)
        {
            // Messages that fail to decode, or arrive while pmmState equals Disconnect, change
            // nothing.
            if (msg.TryDecodeMessage() && pmmState != (int)Shared.TvpPMMstate.Disconnect)
            {
                for (var x = 0; x < msg.BLERPairArray.Count; x++)
                {
                    var blerPairArrayElement = msg.BLERPairArray[x];
                    // Counts arrive split into high and low 16-bit parts; for example, a high part
                    // of 1 and a low part of 10 give 65536 + 10 = 65546 blocks.
                    var numberOfBlocks = blerPairArrayElement.NumberOfBlocksHigh * 65536 + blerPairArrayElement.NumberOfBlocksLow;

                    var numberOfFailedBlocks = (Int64)blerPairArrayElement.NumberOfFailedBlocksHigh * 65536 + blerPairArrayElement.NumberOfFailedBlocksLow;

                    // Pairs with no blocks are skipped, which also keeps the ratio below from
                    // dividing by zero.
                    if (numberOfBlocks <= 0)
                    {
                        continue;
                    }

                    // Pair x is matched by position to the (x + 1)-th description entry of type 1
                    // or 2, so the first pair goes to the first such entry.
                    var idx = x + 1;
                    if (listOfTcDescArrayIdChnlType.Count < 1)
                    {
                        continue;
                    }

                    var idxOfTchDl = FindIndexOfTransportChDl(idx);
                    if (idxOfTchDl == -1)
                    {
                        continue;
                    }

                    var desc = listOfTcDescArrayIdChnlType[idxOfTchDl];
                    var chid = desc.Item1;


                    if (dictChannelIdBler.ContainsKey(chid))
                    {
                        // For example, 5 failed out of 200 blocks stores 0.025; with no failed
                        // blocks the value is 0.
                        dictChannelIdBler[chid] = numberOfFailedBlocks > 0 ? new PercentageValue(numberOfFailedBlocks / (double)numberOfBlocks, Unit.Percent) : new PercentageValue(0, Unit.Percent);
                    }
                    else
                    {
                        dictChannelIdBler.Add(chid, numberOfFailedBlocks > 0 ? new PercentageValue(numberOfFailedBlocks / (double)numberOfBlocks, Unit.Percent) : new PercentageValue(0, Unit.Percent));
                    }
                }



                // The dictionary is updated even when no channel identity is in context, but a
                // list is only produced when there is one.
                if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
                {
                    return;
                }

                var list = new List<PercentageValue>();

                foreach (var transportChannelId in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                {
                    //Always insert IEWcdmaTransportChannelDownlinkBler for all the transport channels in the active set.
                    list.Add(dictChannelIdBler.ContainsKey(transportChannelId) ? dictChannelIdBler[transportChannelId] : PercentageValue.InvalidValue);
                }

                // The list holds one value per active channel, using InvalidValue for any channel
                // that has no stored ratio.
                Create(msg.UtcTime, list);
            }
        }

        private void OnTvpDpdchBler(TvpDpdchBler msg)
        {
            // Unlike OnTvpBler, a whole message is rejected if any pair has a channel id above 64,
            // and nothing is stored unless a channel identity is in context.
            if (!msg.TryDecodeMessage() || pmmState == (int)Shared.TvpPMMstate.Disconnect || !CheckTvpDpdchBlerValid(msg))
            {
                return;
            }

            if (!LatestWcdmaTransportChannelDownlinkIdentity.IsNotNullAndInContext())
            {
                return;
            }

            // Uses the same positional mapping and ratio as OnTvpBler; each pair's own
            // TransportChannelID is used only by the validity check.
            for (var x = 0; x < msg.BLERPairArray.Count; x++)
            {
                var blerPairArrayElement = msg.BLERPairArray[x];
                var numberOfBlocks = blerPairArrayElement.NumberOfBlocksHigh * 65536 + blerPairArrayElement.NumberOfBlocksLow;

                var numberOfFailedBlocks = (Int64)blerPairArrayElement.NumberOfFailedBlocksHigh * 65536 + blerPairArrayElement.NumberOfFailedBlocksLow;

                if (numberOfBlocks <= 0)
                {
                    continue;
                }

                if (listOfTcDescArrayIdChnlType.Count < 1)
                {
                    continue;
                }

                var idx = x + 1;
                var idxOfTchDl = FindIndexOfTransportChDl(idx);
                if (idxOfTchDl == -1)
                {
                    continue;
                }

                var desc = listOfTcDescArrayIdChnlType[idxOfTchDl];
                var chid = desc.Item1;

                if (dictChannelIdBler.ContainsKey(chid))
                {
                    dictChannelIdBler[chid] = numberOfFailedBlocks > 0 ? new PercentageValue(numberOfFailedBlocks / (double)numberOfBlocks, Unit.Percent) : new PercentageValue(0, Unit.Percent);
                }
                else
                {
                    dictChannelIdBler.Add(chid, numberOfFailedBlocks > 0 ? new PercentageValue(numberOfFailedBlocks / (double)numberOfBlocks, Unit.Percent) : new PercentageValue(0, Unit.Percent));
                }
            }

            var list = new List<PercentageValue>();

            // Channel ids are cast to int so they match the dictionary's integer keys.
            foreach (var transportChannelId in LatestWcdmaTransportChannelDownlinkIdentity.Value)
            {
                //Always insert IEWcdmaTransportChannelDownlinkBler for all the transport channels in the active set.
                list.Add(dictChannelIdBler.ContainsKey((int)transportChannelId) ? dictChannelIdBler[(int)transportChannelId] : PercentageValue.InvalidValue);
            }

            Create(msg.UtcTime, list);
        }


        /// <summary>
        /// Returns false at the first pair whose TransportChannelID is greater than 64, and true
        /// for an empty array.
        /// </summary>
        private static bool CheckTvpDpdchBlerValid(TvpDpdchBler msg)
        {
            foreach (var blerPairArrayElement in msg.BLERPairArray)
            {
                if (blerPairArrayElement.TransportChannelID > 64)
                {
                    return false;
                }
            }

            return true;
        }


        private void OnTvpGmmStatusReport(TvpGmmStatusReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                foreach (var content in msg.Contents)
                {
                    if (content.OptionalpmmState != null)
                    {
                        // When several contents carry a PMM state, the last one read is the one
                        // kept.
                        pmmState = content.OptionalpmmState.PmmState;
                    }
                }
            }
        }

        private void OnTvpTransportChannelDescription(TvpTransportChannelDescription msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The list is replaced as a whole; if the message has no channels, it stays empty
                // and both BLER handlers skip every pair until the next description arrives.
                listOfTcDescArrayIdChnlType.Clear();
                if (msg.OptionalRrcTransportChannels != null)
                {
                    foreach (var desc in msg.OptionalRrcTransportChannels)
                    {
                        listOfTcDescArrayIdChnlType.Add(new Tuple<int, byte>((int)desc.TrChId, desc.TypeDirection));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the list index of the n-th entry (counting from 1) whose type is 1 or 2, or -1
        /// if there are fewer than n; for example, with types [0, 1, 3, 2] and n = 2, the count
        /// reaches 2 at index 3, so 3 is returned.
        /// </summary>
        private int FindIndexOfTransportChDl(int noofDlToSearch)
        {
            var cnt = 0;
            for (var idx = 0; idx < listOfTcDescArrayIdChnlType.Count; idx++)
            {
                var desc = listOfTcDescArrayIdChnlType[idx];
                if (desc.Item2 != 1 && desc.Item2 != 2)
                {
                    continue;
                }

                cnt++;

                if (cnt == noofDlToSearch)
                {
                    return idx;
                }
            }

            return -1;
        }


        #endregion


        #region Constructor and destructor

        /// <summary>
        /// Creates empty collections; pmmState keeps its default of 0 until a GMM status report
        /// sets it.
        /// </summary>
        public WcdmaTransportChannelDownlinkBlockErrorRateComposer()
            : base()
        {
            this.dictChannelIdBler = new Dictionary<int, PercentageValue>();
            this.listOfTcDescArrayIdChnlType = new List<Tuple<int, byte>>();
        }

        #endregion

    }
}
