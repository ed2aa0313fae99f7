/*
 * Builds, for each WCDMA radio bearer reported active in a TvpRlcCb message, the RLC mode it runs
 * in, using the bearer mapping from the latest TvpRrcRBMappingDescription message. Mapping
 * messages only refresh a stored list of (RbId, direction, RLC mode) tuples. Bitrate messages read
 * that list through FindModeInRadioBearerId and publish an RbId-to-mode dictionary via
 * CreateIfChangedFromDictionary, or mark the value out of context. Because the lookup happens when
 * a bitrate message is handled, bearers seen before any mapping message resolve to the default
 * mode, and results depend on which mapping message arrived last.
 */
namespace NORRIRA.Refinement.MIVOTO.LowLevelData
{
    using System;
    using System.Collections.Generic;
    using Business;
    using Composer;
    using Decoder.Messages.BraneNia;
    using IdentityRepository;
    using DataModel;
    using Domain.Refinement;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.Wcdma)]
    [ComposerDependency(MessageIdentity.TvpRlcCb)]
    [ComposerDependency(MessageIdentity.TvpRrcRBMappingDescription)]
    public class WcdmaRlcRadioBearerUplinkEntityDataModeComposer : Shared.WcdmaRlcRadioBearerUplinkEntityDataModeComposer
    {
        /// <summary>
        /// Byte direction codes compared with the direction fields of the bitrate and mapping
        /// messages.
        /// </summary>
        private enum Direction
        {
            DirectionUl = 0,
            DirectionDl = 1,
            DirectionUlDl = 2,
            DirectionInvalid = 0xFF
        }

        /// <summary>
        /// Entries from the last decoded mapping message in message order, as (RbId, direction, RLC
        /// mode byte); the list is replaced as a whole on each such message.
        /// </summary>
        private readonly List<Tuple<byte, byte, byte>> radioBearerMappingItemList;
        /// <summary>
        /// Translates a mapping entry's RLC mode byte into a WcdmaRlcRadioBearerMode; a byte with
        /// no key here yields the default mode.
        /// </summary>
        private readonly Dictionary<byte, WcdmaRlcRadioBearerMode> radioBearerMappingDescriptionData;

        protected override IComposerTask OnActivate()
        {
            // Three alternatives compete for each message: the base task, bitrate messages and
            // mapping messages, each filtered by its message identity.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpRlcChannelBitrate>(
                    msg => msg.IsMessage(MessageIdentity.TvpRlcCb), OnTvpRlcChannelBitrate),
                ComposerTaskBuilder.Receive<TvpRrcRBMappingDescription>(
                    msg => msg.IsMessage(MessageIdentity.TvpRrcRBMappingDescription), OnTvpRrcRBMappingDescription));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerUplinkEntityDataModeComposer();
        }

        private void OnTvpRlcChannelBitrate(TvpRlcChannelBitrate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Latest time value in this message; it stays 0 until a TIME element supplies one.
                int tTime = 0;
                var ulModeDictionary = new Dictionary<byte, WcdmaRlcRadioBearerMode>();
                byte uplinkRadioBearerId = 0;
                foreach (TvpRlcChannelBitrate.ContentsElement content in msg.Contents)
                {
                    if (content.OptionalTIME != null)
                    {
                        if (content.OptionalTIME.OptionalSHORT_TIME != null)
                        {
                            tTime = content.OptionalTIME.OptionalSHORT_TIME.ShortTime;
                        }
                        else if (content.OptionalTIME.OptionalLONG_TIME != null)
                        {
                            tTime = (int)content.OptionalTIME.OptionalLONG_TIME.LongTime;
                        }
                    }
                    else if (content.OptionalCHANNELBITRATE != null)
                    {
                        if (content.OptionalCHANNELBITRATE.OptionalINFO != null)
                        {
                            uplinkRadioBearerId = content.OptionalCHANNELBITRATE.OptionalINFO.RbId;
                            // Only elements with a direction other than DirectionUl, a FULL block
                            // and a non-zero time are taken. An RbId repeated in one message keeps
                            // a single entry.
                            if (content.OptionalCHANNELBITRATE.OptionalINFO.direction != (byte)Direction.DirectionUl &&
                                content.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null &&
                                tTime != 0)
                            {
                                // The mode comes from whatever mapping is stored when this message
                                // is handled; a later mapping message does not revise modes
                                // already published.
                                ulModeDictionary[uplinkRadioBearerId] = FindModeInRadioBearerId(uplinkRadioBearerId);
                            }
                        }
                        else
                        {
                            // A bitrate element lacking INFO discards every mode collected so far
                            // and stops the scan; the emptied dictionary then also leads to the
                            // out-of-context call below.
                            ulModeDictionary.Clear();
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }

                if (ulModeDictionary.Count > 0)
                {
                    CreateIfChangedFromDictionary(msg.UtcTime, ulModeDictionary);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnTvpRrcRBMappingDescription(TvpRrcRBMappingDescription msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Cleared before the null checks, so a decoded mapping message without data or
                // without a mapping list leaves no entries, and every later lookup returns the
                // default mode.
                this.radioBearerMappingItemList.Clear();

                if (msg.OptionalData != null && msg.OptionalData.OptionalRbMappingList != null)
                {
                    for (int i = 0; i < msg.OptionalData.OptionalRbMappingList.Count; i++)
                    {
                        IeRbMappingItem item = msg.OptionalData.OptionalRbMappingList[i];

                        // Items without ContainsData are skipped, so the stored list can be
                        // shorter than the message's mapping list.
                        if (item.OptionalContainsData != null)
                        {
                            this.radioBearerMappingItemList.Add(new Tuple<byte, byte, byte>(
                                item.OptionalContainsData.RbId, item.OptionalContainsData.Direction,
                                item.OptionalContainsData.RlcMode));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the mode of the first stored entry whose RbId matches and whose direction is
        /// anything but DirectionDl. Only that first entry is consulted: if its RLC mode byte is
        /// not a key, the default mode is returned even when a later entry would match. Example:
        /// entries (5, DirectionDl, 1), (5, DirectionUlDl, 2), (5, DirectionUl, 3) give the mode
        /// stored for byte 2. No matching entry also gives the default.
        /// </summary>
        private WcdmaRlcRadioBearerMode FindModeInRadioBearerId(byte radioBearerId)
        {
            WcdmaRlcRadioBearerMode tempMode = default(WcdmaRlcRadioBearerMode);

            foreach (var item in this.radioBearerMappingItemList)
            {
                if (item.Item1 == radioBearerId &&
                    item.Item2 != (byte)Direction.DirectionDl)
                {
                    if (this.radioBearerMappingDescriptionData.TryGetValue(item.Item3, out tempMode))
                    {
                        break;
                    }

                    tempMode = default(WcdmaRlcRadioBearerMode);
                    break;
                }
            }

            return tempMode;
        }
    }
}
