/*
 * Reports the RLC mode of each downlink radio bearer counted in RLC channel bitrate reports. RB
 * mapping description messages fill radioBearerMappingItemList with (RbId, direction, RLC mode)
 * entries, and each bitrate report looks up the mode of its counted bearers there through
 * FindModeInRadioBearerId. The resulting bearer-to-mode dictionary goes to
 * CreateIfChangedFromDictionary, and CreateOutOfContext is called when no bearer was counted.
 * Until a mapping description has arrived, every counted bearer is reported as NotAvailable.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    /// Identity: 4083.Composer
    [ComposerProducerIdentity(ProducerIdentity.CoreLayer3)]
    [ComposerDependency(MessageIdentity.TvpRlcChannelBitrate)]
    [ComposerDependency(MessageIdentity.TvpRrcRBMappingDescription)]
    public class WcdmaRlcRadioBearerDownlinkEntityDataModeComposer : Shared.WcdmaRlcRadioBearerDownlinkEntityDataModeComposer
    {
        /// <summary>
        /// Entries of the last mapping description, in message order; FindModeInRadioBearerId uses
        /// only the first qualifying entry per bearer.
        /// </summary>
        private readonly List<Tuple<Byte, Byte, Byte>> radioBearerMappingItemList = new List<Tuple<Byte, Byte, Byte>>();
        /// <summary>
        /// Translates the raw RLC mode byte into the data-model mode; bytes not listed here end up
        /// as NotAvailable.
        /// </summary>
        private readonly Dictionary<Byte, WcdmaRlcRadioBearerMode> radioBearerMappingDescriptionData = new Dictionary<byte, WcdmaRlcRadioBearerMode>()
                {
                    {(Byte)TvpRlcMode.RLC_TRANSPARENT, WcdmaRlcRadioBearerMode.Transparent},
                    {(Byte)TvpRlcMode.RLC_UNACKNOWLEDGED, WcdmaRlcRadioBearerMode.UnacknowledgedModeRlc},
                    {(Byte)TvpRlcMode.RLC_ACKNOWLEDGED, WcdmaRlcRadioBearerMode.AcknowledgedModeRlc},
                };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                                              ComposerTaskBuilder.Receive<TvpRlcChannelBitrate>(msg => msg.IsMessage(MessageIdentity.TvpRlcChannelBitrate), OnTvpRlcChannelBitrate),
                                               ComposerTaskBuilder.Receive<TvpRrcRBMappingDescription>(msg => msg.IsMessage(MessageIdentity.TvpRrcRBMappingDescription), OnTvpRrcRBMappingDescription)
                                              );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerDownlinkEntityDataModeComposer();
        }

        private void OnTvpRlcChannelBitrate(TvpRlcChannelBitrate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This is reset for each message, so channel entries count only after a time entry
                // with a nonzero value has appeared earlier in the same message.
                var shortTime = 0;

                var dicRlcRbMode = new Dictionary<Byte, WcdmaRlcRadioBearerMode>();
                for (var i = 0; i < msg.Contents.Count; i++)
                {
                    if (msg.Contents[i].OptionalTIME != null)
                    {
                        if (msg.Contents[i].OptionalTIME.OptionalSHORT_TIME != null)
                        {
                            shortTime = (int)msg.Contents[i].OptionalTIME.OptionalSHORT_TIME.ShortTime; // cast from short to int
                        }
                        else if (msg.Contents[i].OptionalTIME.OptionalLONG_TIME != null)
                        {
                            // A long time value is also stored in shortTime; below, only whether
                            // it is nonzero matters.
                            shortTime = (Int32)msg.Contents[i].OptionalTIME.OptionalLONG_TIME.LongTime;
                        }
                    }
                    else if (msg.Contents[i].OptionalCHANNELBITRATE != null)
                    {
                        if (msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO != null)
                        {
                            var rbId = msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.RbId;
                            // Only direction 0 entries that carry FULL data are counted.
                            if (msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.direction == 0 &&
                                msg.Contents[i].OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null && shortTime != 0)
                            {
                                // An RbId repeated among the counted entries of one message
                                // keeps a single entry.
                                dicRlcRbMode[rbId] = FindModeInRadioBearerId(rbId);
                            }
                        }
                        else
                        {
                            // A CHANNELBITRATE entry without INFO discards everything gathered so
                            // far and ends the scan, which leads to CreateOutOfContext.
                            dicRlcRbMode.Clear();
                            break;
                        }

                    }
                }
                if (dicRlcRbMode.Count > 0)
                {
                    CreateIfChangedFromDictionary(msg.UtcTime, dicRlcRbMode);
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnTvpRrcRBMappingDescription(TvpRrcRBMappingDescription msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // A decoded description replaces the previous mapping list entirely and entries
            // without data are skipped; a failed decode keeps the old list.
            radioBearerMappingItemList.Clear();
            if (msg.OptionalData != null)
            {
                if (msg.OptionalData.OptionalRbMappingList != null)
                {

                    for (var k = 0; k < msg.OptionalData.OptionalRbMappingList.Count; k++)
                    {
                        IeRbMappingItem mappingItem = msg.OptionalData.OptionalRbMappingList[k];
                        if (mappingItem.OptionalContainsData != null)
                        {
                            radioBearerMappingItemList.Add(new Tuple<byte, byte, byte>(mappingItem.OptionalContainsData.RbId, mappingItem.OptionalContainsData.Direction, mappingItem.OptionalContainsData.RlcMode));
                        }
                    }
                }
            }
        }

        private WcdmaRlcRadioBearerMode FindModeInRadioBearerId(Byte radioBearerId)
        {
            // With no matching entry, such as before any mapping description, NotAvailable is
            // returned.
            var rlcMode = WcdmaRlcRadioBearerMode.NotAvailable;

            foreach (var item in radioBearerMappingItemList)
            {
                // The mapping entry must have a nonzero direction, whereas bitrate entries are
                // counted only with direction 0; the first such entry for the bearer decides the
                // mode.
                if (item.Item1 == radioBearerId && item.Item2 != 0)
                {
                    // A failed TryGetValue overwrites rlcMode with the default value, so
                    // NotAvailable is restored explicitly.
                    if (radioBearerMappingDescriptionData.TryGetValue(item.Item3, out rlcMode) == false)
                    {
                        rlcMode = WcdmaRlcRadioBearerMode.NotAvailable;
                    }
                    break;
                }
            }
            return rlcMode;
        }
    }
}
