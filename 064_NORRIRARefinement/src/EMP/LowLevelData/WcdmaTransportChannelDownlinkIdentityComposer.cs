/*
 * Builds the WCDMA downlink transport channel ID list from several decoded trace messages and
 * publishes it through the inherited SortAndCreateIfChanged and CreateOutOfContext helpers.
 * OnActivate registers one handler per message kind. The transport channel description handler
 * fills trspChannelIdDescList, which both BLER handlers then read. The GMM status report sets
 * pmmState, which gates both BLER handlers. The bitrate report builds its own list from
 * per-channel counters. A non-WCDMA radio technology, an RRC Idle state, a released channel or an
 * empty bitrate result marks the element out of context.
 */
namespace NORRIRA.Refinement.EMP.LowLevelData
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using InformationElement = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.WcdmaTransportChannelDownlinkIdentity, System.Collections.ObjectModel.ReadOnlyCollection<byte>>;
    using RadioTech = NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using NORRIRA.Refinement.Shared;

    #endregion

    /// <summary>
    ///     This composer produces WcdmaTransportChannelDownlinkIdentity IE, a collection
    ///     of Trch ID's.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageSonyEricsson.TvpDpdchBler)]
    [ComposerDependency(MessageSonyEricsson.TvpBler)]
    [ComposerDependency(MessageSonyEricsson.TvpTransportChannelBitrateReport)]
    [ComposerProducerIdentity(Producers.EMP)]
    [ComposerDependency(MessageSonyEricsson.TvpTransportChannelDescription)]
    [ComposerDependency(MessageSonyEricsson.TvpGmmStatusReport)]
    [ComposerDependency(MessageSonyEricsson.TvpRrcStatusReport)]
    public class WcdmaTransportChannelDownlinkIdentityComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkIdentityComposer
    {
        /// <summary>
        ///     Transport channel ids of the downlink BLER messages.
        /// </summary>
        private List<byte> trspChannelIdDescList;

        /// <summary>
        ///     PMM state. 0 = Idle or Cell_FACH sub state.
        /// </summary>
        private byte pmmState;

        /// <summary>
        /// Starts with an empty description list, so the BLER handlers can call Any() before any
        /// description has arrived; pmmState starts at 0.
        /// </summary>
        public WcdmaTransportChannelDownlinkIdentityComposer()
        {
            trspChannelIdDescList = new List<byte>();
        }

        /// <summary>
        /// Each receiver checks the message or IE identity before its handler runs, and
        /// BaseComposerTask is passed as the last alternative of the choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<TvpDpdchBler>(
                    msg => msg.IsMessage(MessageSonyEricsson.TvpDpdchBler),
                    OnTvpDpdchBlerMessage),
                ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(
                    msg => msg.IsMessage(MessageSonyEricsson.TvpTransportChannelBitrateReport),
                    OnTvpTransportChannelBitrateReportMessage),
                ComposerTaskBuilder.Receive<TvpBler>(
                    msg => msg.IsMessage(MessageSonyEricsson.TvpBler),
                    OnTvpBlerMessage),
                ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(
                    msg => msg.IsMessage(MessageSonyEricsson.TvpTransportChannelDescription),
                    OnTvpTransportChannelDescriptionMessage),
                ComposerTaskBuilder.Receive<TvpGmmStatusReport>(
                    msg => msg.IsMessage(MessageSonyEricsson.TvpGmmStatusReport),
                    OnTvpGmmStatusReportMessage),
                ComposerTaskBuilder.Receive<TvpRrcStatusReport>(
                    msg => msg.IsMessage(MessageSonyEricsson.TvpRrcStatusReport),
                    OnTvpRrcStatusReportMessage),
                BaseComposerTask);
        }

        /// <summary>
        ///     <see cref="ComposerBase.OnCreateDefault" />
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance, so neither the description list nor pmmState carries over
            // to it.
            return new WcdmaTransportChannelDownlinkIdentityComposer();
        }

        /// <summary>
        ///     RadioTechnology message handler.
        /// </summary>
        /// <param name="ie">RadioTechnology message handler.</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // The handler stays silent only when the IE is in context and reports WCDMA. Any other
            // technology, or an out-of-context IE, resets the PMM state and ends the current
            // identity.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ((RadioTech)ie).Value == NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            {
                return;
            }

            // Clears the PMM state so that a value of 1 from an earlier WCDMA period no longer
            // blocks or releases the BLER handlers.
            pmmState = 0;
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        ///     Handle TvpGmmStatusReport.
        /// </summary>
        /// <param name="msg">TvpGmmStatusReport.</param>
        private void OnTvpGmmStatusReportMessage(TvpGmmStatusReport msg)
        {
            // Every content entry carrying a PMM state overwrites the field, so the last one in
            // the message wins. A failed decode leaves pmmState unchanged.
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

        /// <summary>
        ///     Handle TvpRrcStatusReport.
        /// </summary>
        /// <param name="msg">TvpRrcStatusReport.</param>
        private void OnTvpRrcStatusReportMessage(TvpRrcStatusReport msg)
        {
            // Only an explicit Idle RRC state ends the identity. A missing state, any other state
            // or a failed decode leaves it as it is.
            if (msg.TryDecodeMessage() && msg.Optionalstate != null && msg.Optionalstate.RrcState == TvpRrcState.Idle)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        ///     Handle TvpTransportChannelBitrateReport.
        /// </summary>
        private void OnTvpTransportChannelBitrateReportMessage(TvpTransportChannelBitrateReport msg)
        {
            // An undecodable report is dropped without touching the published identity.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // These variables live outside the loop, so their values carry from one content entry
            // to the next. The HSDPA counters accumulate over all HSDPA entries of the message,
            // and ul keeps the direction of an earlier entry.
            var ul = false;
            uint hsCountBits = 0;
            ushort hsCountBlocks = 0;
            var trchIdList = new List<byte>();

            foreach (var content in msg.Contents)
            {
                // Entries carrying a collection time contribute no channel and are skipped.
                if (content.OptionalCollectionTime != null)
                {
                    continue;
                }

                var trchFound = false;

                var trchid = (byte)0;
                uint countBits = 0;
                uint countBlocks = 0;
                uint crcErrors = 0;
                var hs = false;

                if (content.OptionalTRCHINFO != null)
                {
                    // regular DCH/DSCH
                    trchFound = true;

                    // An entry without FULL data is taken as a release. It ends the whole message
                    // at once and discards IDs already gathered from earlier entries.
                    if (content.OptionalTRCHINFO.OptionalFULL != null)
                    {
                        if (content.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                        {
                            ul = true;
                        }
                        else if (content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                        {
                            ul = false;
                        }
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime); // report transport channel released.
                        return;
                    }

                    // If FULL holds neither UL nor DL, the direction comes from an earlier entry.
                    // The counters then stay 0, so this channel is not added.
                    trchid = content.OptionalTRCHINFO.OptionalFULL.transportChannelId;

                    if (ul)
                    {
                        if (content.OptionalTRCHINFO.OptionalFULL.OptionalUL != null)
                        {
                            countBits = content.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_bits;
                            countBlocks = content.OptionalTRCHINFO.OptionalFULL.OptionalUL.tx_blocks;
                        }
                    }
                    else if (content.OptionalTRCHINFO.OptionalFULL.OptionalDL != null)
                    {
                        countBits = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_bits;
                        countBlocks = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_blocks;
                        crcErrors = content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
                    }
                }
                else if (content.OptionalTRCHINFO_HSDPA != null)
                {
                    // HSDPA
                    hs = true;
                    ul = false;
                    // For example, two HSDPA entries with 100 and 50 received bits give
                    // hsCountBits 150. A later HSDPA entry without FULL data resets both counters
                    // to 0.
                    if (content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
                    {
                        hsCountBits += content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_bits;
                        hsCountBlocks += content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA.rx_blocks;
                    }
                    else
                    {
                        hsCountBits = 0;
                        hsCountBlocks = 0;
                    }
                }
                else if (content.OptionalEul != null)
                {
                    // EUL
                    ul = true;
                }
                else if (content.OptionalRachFach != null)
                {
                    // RACH/FACH
                    var rachFach = content.OptionalRachFach;
                    trchFound = true;

                    if (rachFach.OptionalFULL != null)
                    {
                        if (rachFach.OptionalFULL.OptionalUL != null)
                        {
                            ul = true;
                        }
                        else if (rachFach.OptionalFULL.OptionalDL != null)
                        {
                            ul = false;
                        }
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime); // report transport channel released.
                        return;
                    }

                    trchid = rachFach.OptionalFULL.transportChannelId;
                    countBits = GetRachFachNumberOfBits(rachFach);
                    countBlocks = GetRachFachNumberOfBlocks(rachFach);
                    crcErrors = GetRachFachNumberOfCrcErrors(rachFach);
                }

                // A channel is kept only when it is downlink and at least one of blocks, CRC
                // errors or bits is nonzero. For example, a DL entry with 0 blocks, 0 errors and 0
                // bits is left out.
                if (trchFound && ((countBlocks + crcErrors + countBits) > 0) && !ul)
                {
                    trchIdList.Add(trchid);
                }

                if (hs && ((hsCountBlocks + hsCountBits) > 0))
                {
                    // This check runs for each HSDPA entry once the running counts are nonzero.
                    // Two such entries therefore append 255 twice, and the array is passed on with
                    // both.
                    trchIdList.Add(255); // Add 255 as HSDPA trch id to be consistent.
                }
            }

            // bitrates composed, check for updates.
            if (trchIdList.Any())
            {
                // The collected IDs are handed over unsorted; SortAndCreateIfChanged receives them
                // in the order the entries appeared.
                var arrayOfTrids = trchIdList.ToArray();
                SortAndCreateIfChanged(msg.UtcTime, arrayOfTrids);
            }
            else
            {
                // If no entry produced a downlink channel with traffic, the identity is ended.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        ///     Uses UL/DL indication to extract bits.
        /// </summary>
        /// <param name="rachFach">Specific INFO type.</param>
        /// <returns>Bits.</returns>
        private static uint GetRachFachNumberOfBits(TvpTransportChannelBitrateReport.ContentsElement.TagRachFach rachFach)
        {
            // UL is checked before DL, so an entry carrying both reports transmitted bits. Without
            // FULL data the result is 0.
            if (rachFach != null && rachFach.OptionalFULL != null)
            {
                if (rachFach.OptionalFULL.OptionalUL != null)
                {
                    return rachFach.OptionalFULL.OptionalUL.tx_bits;
                }

                if (rachFach.OptionalFULL.OptionalDL != null)
                {
                    return rachFach.OptionalFULL.OptionalDL.rx_bits;
                }
            }

            return 0;
        }

        /// <summary>
        ///     Uses UL/DL indication to extract number of TX blocks.
        /// </summary>
        /// <param name="rachFach">Specific INFO type.</param>
        /// <returns>Number of blocks.</returns>
        private static uint GetRachFachNumberOfBlocks(TvpTransportChannelBitrateReport.ContentsElement.TagRachFach rachFach)
        {
            // This uses the same UL-before-DL order as the bit count, so blocks and bits always
            // come from the same direction.
            if (rachFach != null && rachFach.OptionalFULL != null)
            {
                if (rachFach.OptionalFULL.OptionalUL != null)
                {
                    return rachFach.OptionalFULL.OptionalUL.tx_blocks;
                }

                if (rachFach.OptionalFULL.OptionalDL != null)
                {
                    return rachFach.OptionalFULL.OptionalDL.rx_blocks;
                }
            }

            return 0;
        }

        /// <summary>
        ///     Uses UL/DL indication to extract number of TX crc errors.
        /// </summary>
        /// <param name="rachFach">Specific INFO type.</param>
        /// <returns>Number of crc errors.</returns>
        private static uint GetRachFachNumberOfCrcErrors(TvpTransportChannelBitrateReport.ContentsElement.TagRachFach rachFach)
        {
            // CRC errors exist only on the DL side. An entry with UL data, or without FULL data,
            // yields 0.
            if (rachFach != null && rachFach.OptionalFULL != null)
            {
                if (rachFach.OptionalFULL.OptionalDL != null)
                {
                    return rachFach.OptionalFULL.OptionalDL.rx_crcErrors;
                }
            }

            return 0;
        }

        /// <summary>
        ///     Handle TvpDpdchBler.
        /// </summary>
        /// <param name="msg">TvpDpdchBler.</param>
        private void OnTvpDpdchBlerMessage(TvpDpdchBler msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // With PMM state 1 this message is ignored and changes nothing; TvpBler instead ends
            // the identity in that state.
            if (pmmState == 1)
            {
                return;
            }

            var trchIdListIsReliable = true;
            List<byte> trchIdList = new List<byte>();

            foreach (var bler_trch_pair in msg.BLERPairArray)
            {
                // A single channel ID above 64 marks the whole BLER array as unreliable, and then
                // no new IDs are added from it.
                if (bler_trch_pair.TransportChannelID > 64)
                {
                    trchIdListIsReliable = false;
                    break;
                }
            }

            if (trchIdListIsReliable && trspChannelIdDescList.Any())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
                {
                    // Starting from the currently published list means this handler can only
                    // extend that list, never drop an ID from it.
                    trchIdList.AddRange(((InformationElement)LatestWcdmaTransportChannelDownlinkIdentity).Value);
                }

                // BLER pairs are matched to described channels by position: pair i belongs to the
                // i-th described ID, and the loop stops at the shorter of the two lists.
                for (var i = 0; i < msg.BLERPairArray.Count && i < trspChannelIdDescList.Count; ++i)
                {
                    // The block count is assembled from two halves. For example, high 1 and low 10
                    // give 65536 + 10 = 65546 blocks.
                    float num_blocks = msg.BLERPairArray[i].NumberOfBlocksHigh * 65536 + msg.BLERPairArray[i].NumberOfBlocksLow;
                    if (num_blocks > 0 && !trchIdList.Contains(trspChannelIdDescList[i]))
                    {
                        trchIdList.Add(trspChannelIdDescList[i]);
                    }
                }
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                // Publishing happens only when the list has grown. For example, a published {1,2}
                // and a new {1,2,5} give 3 > 2, so the new list is published.
                if (trchIdList.Count > ((InformationElement)LatestWcdmaTransportChannelDownlinkIdentity).Value.Count)
                {
                    var arrayOfTrids = trchIdList.ToArray();
                    SortAndCreateIfChanged(msg.UtcTime, arrayOfTrids);
                }
            }
            else if (trspChannelIdDescList.Any())
            {
                // Without an in-context identity, the list is passed on once any description
                // exists. When the BLER array was unreliable, that list is empty.
                var arrayOfTrids = trchIdList.ToArray();
                SortAndCreateIfChanged(msg.UtcTime, arrayOfTrids);
            }
        }

        /// <summary>
        ///     Handle TvpBler.
        /// </summary>
        /// <param name="msg">TvpBler.</param>
        private void OnTvpBlerMessage(TvpBler msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // PMM state 1 is treated here as a release of the transport channel.
            if (pmmState == 1)
            {
                CreateOutOfContext(msg.UtcTime); // report transport channel released.
                return;
            }

            var trchIdList = new List<byte>();

            // Every element is contained in the list it is drawn from, so trchIdList ends as a
            // copy of trspChannelIdDescList, duplicates included.
            foreach (var bler_val in trspChannelIdDescList)
            {
                if (trspChannelIdDescList.Contains(bler_val))
                {
                    trchIdList.Add(bler_val);
                }
            }

            // Before any description with kept channels has arrived the list is empty, and the
            // previous identity is left unchanged.
            if (trchIdList.Any())
            {
                var arrayOfTrids = trchIdList.ToArray();
                SortAndCreateIfChanged(msg.UtcTime, arrayOfTrids);
            }
        }

        /// <summary>
        ///     Handle TvpTransportChannelDescription.
        /// </summary>
        /// <param name="msg">TvpTransportChannelDescription.</param>
        private void OnTvpTransportChannelDescriptionMessage(TvpTransportChannelDescription msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The list is replaced on every decoded description. A description with no kept
            // channels therefore clears earlier IDs, and the entry order is kept for the
            // positional match in OnTvpDpdchBlerMessage.
            trspChannelIdDescList = new List<byte>();

            if (msg.OptionalRrcTransportChannels != null)
            {
                foreach (var trch_desc in msg.OptionalRrcTransportChannels)
                {
                    // Only entries whose TypeDirection is 1 or 2 are kept; other values are
                    // skipped.
                    if (trch_desc.TypeDirection == 1 ||
                            trch_desc.TypeDirection == 2)
                    {
                        trspChannelIdDescList.Add(trch_desc.TrChId);
                    }
                }
            }
        }
    }
}
