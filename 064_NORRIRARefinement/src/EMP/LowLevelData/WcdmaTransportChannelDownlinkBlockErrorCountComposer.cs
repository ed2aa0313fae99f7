/*
 * Builds a list of Int16 error counts, one per downlink transport channel in
 * LatestWcdmaTransportChannelDownlinkIdentity, and passes it to Create, using -1 where a channel
 * has no known count. Transport channel bitrate reports take counts from rx_crcErrors or, when
 * _pmmState is 0, carry the stored values forward. BLER and DPDCH BLER messages take failed-block
 * counts and map each pair by position to the downlink channels of the last transport channel
 * description. _dictChannelIdCrcError holds the latest count per channel identity and is shared by
 * these handlers; an RRC status report in the Connected state clears it, and GMM status reports
 * set the _pmmState that decides which handlers update it. BLER pairs update nothing until a
 * transport channel description has filled _listOfTcDescArrayIdChnlType.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP.LowLevelData
{
    /// Identity: 4083.Composer
    [ComposerProducerIdentity(ProducerIdentity.CoreLayer3)]
    [ComposerDependency(MessageIdentity.TvpRrcStatusReport)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelBitrateReport)]
    [ComposerDependency(MessageIdentity.TvpBler)]
    [ComposerDependency(MessageIdentity.TvpDpdchBler)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
    [ComposerDependency(MessageIdentity.TvpGmmStatusReport)]
    public class WcdmaTransportChannelDownlinkBlockErrorCountComposer : Shared.WcdmaTransportChannelDownlinkBlockErrorCountComposer
    {
        /// <summary>
        /// Only ever compared with 0 and 1: at 0, bitrate reports reuse stored counts instead of
        /// rx_crcErrors, and at 1, both BLER handlers return without output. It starts at 0 and
        /// changes only through GMM status reports.
        /// </summary>
        private int _pmmState = 0;
        /// <summary>
        /// Latest count per downlink transport channel identity, where -1 marks a channel with no
        /// known count; every output list is read from here or built alongside it in the order of
        /// the identity list.
        /// </summary>
        private readonly Dictionary<Int32, Int16> _dictChannelIdCrcError = new Dictionary<Int32, Int16>();
        /// <summary>
        /// Pairs of transport channel id and type/direction byte from the last description, kept in
        /// message order; FindIndexOfTransportChDl relies on that order to locate the n-th downlink
        /// channel.
        /// </summary>
        private readonly List<Tuple<Int32, Byte>> _listOfTcDescArrayIdChnlType = new List<Tuple<Int32, Byte>>();

        /// <summary>
        /// Wraps the base task in a choice so each of the six dependency messages is dispatched to
        /// its own handler alongside BaseComposerTask.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                                              ComposerTaskBuilder.Receive<TvpRrcStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpRrcStatusReport),
                                                  OnTvpRrcStatusReportMessage),
                                              ComposerTaskBuilder.Receive<TvpTransportChannelBitrateReport>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelBitrateReport),
                                                  OnTvpTransportChannelBitrateReport),
                                             ComposerTaskBuilder.Receive<TvpGmmStatusReport>(msg => msg.IsMessage(MessageIdentity.TvpGmmStatusReport),
                                                 OnTvpGmmStatusReport),
                                            ComposerTaskBuilder.Receive<TvpBler>(msg => msg.IsMessage(MessageIdentity.TvpBler),
                                                OnTvpBler),
                                           ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription),
                                               OnTvpTransportChannelDescription),
                                          ComposerTaskBuilder.Receive<TvpDpdchBler>(msg => msg.IsMessage(MessageIdentity.TvpDpdchBler),
                                              OnTvpDpdchBler));
        }

        /// <summary>
        /// Returns a fresh instance whose pmm state, counts and channel description all start
        /// empty.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaTransportChannelDownlinkBlockErrorCountComposer();
        }

        private void OnTvpRrcStatusReportMessage(TvpRrcStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Only a decoded report whose optional state is present and Connected clears the
            // counts; after that, a bitrate report with _pmmState 0 yields -1 for each matched
            // channel until new counts arrive.
            if (msg.Optionalstate != null)
            {
                if (msg.Optionalstate.RrcState == TvpRrcState.Connected)
                {
                    _dictChannelIdCrcError.Clear();
                }
            }
        }

        private void OnTvpTransportChannelBitrateReport(TvpTransportChannelBitrateReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Without a downlink identity in context there is nothing to align counts to, so
            // stored counts are dropped and no output is created.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                _dictChannelIdCrcError.Clear();
                return;
            }
            var lstCrcErr = new List<Int16>();
            Boolean IsHsdpaFound = false;
            // The old counts are copied before clearing so a matched channel can carry its
            // previous value forward when _pmmState is 0, while channels absent from this report
            // drop out of the dictionary.
            var tempDictChannelIdCrcError = new Dictionary<Int32, Int16>(_dictChannelIdCrcError);
            _dictChannelIdCrcError.Clear();
            // Each identity adds exactly one element to lstCrcErr: a value from the first matching
            // content entry (every match ends with break), or -1 below, so the list stays aligned
            // with the identity order.
            foreach (var toDl in LatestWcdmaTransportChannelDownlinkIdentity.Value)
            {
                IsHsdpaFound = false;
                foreach (var content in msg.Contents)
                {
                    // Collection-time entries carry no channel data and are skipped.
                    if (content.OptionalCollectionTime != null)
                        continue;
                    else if (content.OptionalTRCHINFO != null)
                    {
                        if (content.OptionalTRCHINFO.OptionalFULL == null)
                            continue;
                        if (content.OptionalTRCHINFO.OptionalFULL.OptionalDL == null)
                            continue;
                        if (toDl != content.OptionalTRCHINFO.OptionalFULL.transportChannelId)
                            continue;
                        IsHsdpaFound = true;
                        // With _pmmState 0 the report's rx_crcErrors is ignored and the channel
                        // keeps its previous count, or -1 if it had none. For example, with stored
                        // {3:5} and identity 3 matching, 5 is emitted and stored again.
                        if (_pmmState == 0)
                        {
                            if (tempDictChannelIdCrcError.ContainsKey(toDl))
                            {
                                lstCrcErr.Add(tempDictChannelIdCrcError[toDl]);
                                _dictChannelIdCrcError.Add(toDl, tempDictChannelIdCrcError[toDl]);
                            }
                            else
                            {
                                lstCrcErr.Add(-1);
                                _dictChannelIdCrcError.Add(toDl, -1);
                            }
                        }
                        else
                        {
                            // Otherwise the report's rx_crcErrors, cast to Int16, is both emitted
                            // and stored for later reports.
                            lstCrcErr.Add((Int16)content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors);
                            _dictChannelIdCrcError[toDl] = (Int16)content.OptionalTRCHINFO.OptionalFULL.OptionalDL.rx_crcErrors;
                        }
                        break;
                    }
                    else if (content.OptionalRachFach != null)
                    {
                        // RachFach entries are matched on the same channel identity and handled
                        // exactly like TRCHINFO entries.
                        if (content.OptionalRachFach.OptionalFULL != null)
                        {
                            if (content.OptionalRachFach.OptionalFULL.OptionalDL != null)
                            {
                                if (toDl == content.OptionalRachFach.OptionalFULL.transportChannelId)
                                {
                                    IsHsdpaFound = true;
                                    if (_pmmState == 0)
                                    {
                                        if (tempDictChannelIdCrcError.ContainsKey(toDl))
                                        {
                                            lstCrcErr.Add(tempDictChannelIdCrcError[toDl]);
                                            _dictChannelIdCrcError.Add(toDl, tempDictChannelIdCrcError[toDl]);
                                        }
                                        else
                                        {
                                            lstCrcErr.Add(-1);
                                            _dictChannelIdCrcError.Add(toDl, -1);
                                        }
                                    }
                                    else
                                    {
                                        lstCrcErr.Add((Int16)content.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors);
                                        _dictChannelIdCrcError[toDl] = (Int16)content.OptionalRachFach.OptionalFULL.OptionalDL.rx_crcErrors;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    else if (content.OptionalTRCHINFO_HSDPA != null)
                    {
                        if (content.OptionalTRCHINFO_HSDPA.OptionalFULL_HSDPA != null)
                        {
                            //NOTE: EMP does not have HSDPA Transport Channel Identity... so we use 255
                            if (toDl == 255)
                            {
                                // Any HSDPA full entry matches only identity 255, and that channel
                                // is reported as 0 whatever _pmmState is.
                                IsHsdpaFound = true;
                                lstCrcErr.Add(0);
                                _dictChannelIdCrcError[toDl] = 0;
                                break;
                            }
                        }
                    }
                }
                // No content entry matched this identity, so -1 keeps its list position; the
                // dictionary has no entry for it after this report.
                if (!IsHsdpaFound)
                {
                    lstCrcErr.Add(-1);
                }
            }
            // The list is empty only when the identity list itself is empty, and then nothing is
            // created.
            if (lstCrcErr.Count > 0)
            {
                Create(msg.UtcTime, lstCrcErr);
            }
        }
        private void OnTvpBler(TvpBler msg)
        {
            // A failed decode, _pmmState 1, or no downlink identity in context ends the handler
            // with no output and no change of state.
            if (!msg.TryDecodeMessage() || _pmmState == 1 || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                return;
            }
            for (Int32 i = 0; i < msg.BLERPairArray.Count; i++)
            {
                TvpBler.BLERPairArrayElement blerPairItem = msg.BLERPairArray[i];
                // Counts arrive split into high and low parts combined as High*65536+Low, so High
                // 1 and Low 5 give 65541 blocks.
                var totalNumberOfBlocks = (blerPairItem.NumberOfBlocksHigh * 65536) + blerPairItem.NumberOfBlocksLow;
                Int16 numberOfFailedBlocks =
                    (Int16)
                    ((blerPairItem.NumberOfFailedBlocksHigh * 65536) +
                     blerPairItem.NumberOfFailedBlocksLow);
                // Pairs that counted no blocks leave the channel's stored value untouched.
                if (totalNumberOfBlocks > 0)
                {
                    if (_listOfTcDescArrayIdChnlType.Count > 0)
                    {
                        // Pairs are matched by position: the i-th pair (zero-based) belongs to the
                        // (i+1)-th downlink channel in the description, and its failed blocks
                        // replace that channel's stored count. With no description, or more pairs
                        // than downlink channels, the pair is ignored.
                        var index = FindIndexOfTransportChDl(i + 1);
                        if (index != -1)
                        {
                            var tupl = _listOfTcDescArrayIdChnlType[index];
                            var tcDlIndex = tupl.Item1;
                            if (_dictChannelIdCrcError.ContainsKey(tcDlIndex))
                            {
                                _dictChannelIdCrcError[tcDlIndex] = numberOfFailedBlocks;
                            }
                            else
                            {
                                _dictChannelIdCrcError.Add(tcDlIndex, numberOfFailedBlocks);
                            }
                        }
                    }
                }
            }
            // The output is rebuilt from the dictionary in identity order, so channels not updated
            // by this message still report their last stored count and unknown ones report -1.
            var lstCrcErr = new List<Int16>();

            foreach (var toDl in LatestWcdmaTransportChannelDownlinkIdentity.Value)
            {
                if (_dictChannelIdCrcError.ContainsKey(toDl))
                {
                    lstCrcErr.Add(_dictChannelIdCrcError[toDl]);
                }
                else
                {
                    lstCrcErr.Add(-1);
                }
            }

            Create(msg.UtcTime, lstCrcErr);
        }

        private void OnTvpDpdchBler(TvpDpdchBler msg)
        {
            // Same guards as OnTvpBler, plus the whole message is dropped when any pair carries a
            // TransportChannelID above 64.
            if (!msg.TryDecodeMessage() || _pmmState == 1 || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity) || CheckTvpDpdchBlerValid(msg) == false)
            {
                return;
            }
            // From here the handling matches OnTvpBler: positional mapping to downlink channels,
            // zero-block pairs skipped, then one value per identity.
            for (Int32 i = 0; i < msg.BLERPairArray.Count; i++)
            {
                var blerPairItem = msg.BLERPairArray[i];
                var totalNumberOfBlocks = (blerPairItem.NumberOfBlocksHigh * 65536) + blerPairItem.NumberOfBlocksLow;
                Int16 numberOfFailedBlocks = (Int16)((blerPairItem.NumberOfFailedBlocksHigh * 65536) + blerPairItem.NumberOfFailedBlocksLow);
                if (totalNumberOfBlocks > 0)
                {
                    if (_listOfTcDescArrayIdChnlType.Count > 0)
                    {
                        var index = FindIndexOfTransportChDl(i + 1);
                        if (index != -1)
                        {
                            var tupl = _listOfTcDescArrayIdChnlType[index];
                            var tcDlIndex = tupl.Item1;
                            if (_dictChannelIdCrcError.ContainsKey(tcDlIndex))
                            {
                                _dictChannelIdCrcError[tcDlIndex] = numberOfFailedBlocks;
                            }
                            else
                            {
                                _dictChannelIdCrcError.Add(tcDlIndex, numberOfFailedBlocks);
                            }
                        }
                    }
                }
            }
            var lstCrcErr = new List<Int16>();

            foreach (var toDl in LatestWcdmaTransportChannelDownlinkIdentity.Value)
            {
                if (_dictChannelIdCrcError.ContainsKey(toDl))
                {
                    lstCrcErr.Add(_dictChannelIdCrcError[toDl]);
                }
                else
                {
                    lstCrcErr.Add(-1);
                }
            }

            Create(msg.UtcTime, lstCrcErr);
        }

        /// <summary>
        /// Returns false as soon as one TransportChannelID exceeds 64; 64 itself passes and an
        /// empty array is valid. The ID is only checked here, and pairs are still mapped by
        /// position.
        /// </summary>
        private static bool CheckTvpDpdchBlerValid(TvpDpdchBler msg)
        {
            foreach (var blerpairarrayelement in msg.BLERPairArray)
            {
                if(blerpairarrayelement.TransportChannelID > 64)
                {
                    return false;
                }
            }
            return true;
        }
        private void OnTvpGmmStatusReport(TvpGmmStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Each content entry with a pmm state overwrites _pmmState, so the last such entry in
            // the message wins; a message without one leaves the state unchanged.
            foreach (var content in msg.Contents)
            {
                if (content.OptionalpmmState != null)
                {
                    _pmmState = content.OptionalpmmState.PmmState;
                }
            }
        }

        private void OnTvpTransportChannelDescription(TvpTransportChannelDescription msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A decoded description replaces the whole channel list, and one without transport
                // channels leaves it empty, which stops both BLER handlers from updating counts. A
                // message that fails to decode keeps the previous list.
                _listOfTcDescArrayIdChnlType.Clear();
                if (msg.OptionalRrcTransportChannels != null)
                {
                    foreach (var tcDesc in msg.OptionalRrcTransportChannels)
                    {
                        _listOfTcDescArrayIdChnlType.Add(new Tuple<int, byte>(tcDesc.TrChId, tcDesc.TypeDirection));
                    }
                }
            }
        }
        /// <summary>
        /// Finds the position of the n-th downlink transport channel in the transport channel description.
        /// </summary>
        /// <param name="noofDlToSearch">The one-based number of the DL TransportChannel being searched</param>
        /// <returns>the index in the transport channel description. if not found return -1</returns>
        private Int32 FindIndexOfTransportChDl(Int32 noofDlToSearch)
        {
            // Type bytes 1 and 2 both count as downlink. For example, with types [0,1,3,2] and
            // noofDlToSearch 2, index 1 makes count 1 and index 3 makes count 2, so 3 is returned.
            var i = 0;
            var count = 0; //always restart the search from the beginning of the tcDesc 
            while (i < _listOfTcDescArrayIdChnlType.Count)
            {
                var tcChnl = _listOfTcDescArrayIdChnlType[i];
                if (tcChnl.Item2 == 1 ||
                    tcChnl.Item2 == 2)
                {
                    count++;
                    if (count == noofDlToSearch)
                    {
                        return i;
                    }
                }
                i++;
            }
            return -1;
        }
    }
}
