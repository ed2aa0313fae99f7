/*
 * Publishes the list of active WCDMA uplink radio bearer ids taken from TvpRlcCb channel-bitrate
 * messages, on top of the shared base composer's task. Unlike the other composers here, it ignores
 * time elements, so a bearer counts as active whenever its entry has a non-zero direction and a
 * FULL block. The list is ordered against the previously published value before CreateIfChanged is
 * called, and an empty result marks the value out of context.
 */
namespace NORRIRA.Refinement.MIVOTO.LowLevelData
{
    using System.Collections.Generic;
    using System.Linq;
    using Composer;
    using Decoder.Messages.BraneNia;
    using IdentityRepository;
    using DataModel;
    using Domain.Refinement;
    using Shared;

    [ComposerProducerIdentity(ProducerIdentity.Wcdma)]
    [ComposerDependency(MessageIdentity.TvpRlcCb)]
    public class WcdmaRlcRadioBearerUplinkIdComposer : Shared.WcdmaRlcRadioBearerUplinkIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<TvpRlcChannelBitrate>(
                    msg => msg.IsMessage(MessageIdentity.TvpRlcCb), OnTvpRlcChannelBitrate));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerUplinkIdComposer();
        }

        private void OnTvpRlcChannelBitrate(TvpRlcChannelBitrate msg)
        {
            if (msg.TryDecodeMessage())
            {
                var activeRbUplinkIds = new List<byte>();
                foreach (TvpRlcChannelBitrate.ContentsElement content in msg.Contents)
                {
                    // Time elements are skipped and no non-zero time is required, so bearers
                    // listed before any time element are still collected; the same RbId can be
                    // added more than once.
                    if (content.OptionalTIME == null && content.OptionalCHANNELBITRATE != null)
                    {
                        if (content.OptionalCHANNELBITRATE.OptionalINFO != null)
                        {
                            if (content.OptionalCHANNELBITRATE.OptionalINFO.direction != 0 &&
                                content.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null)
                            {
                                activeRbUplinkIds.Add(content.OptionalCHANNELBITRATE.OptionalINFO.RbId);
                            }
                        }
                        else
                        {
                            // A bitrate element without INFO voids the message: collected ids are
                            // dropped, the scan stops, and the empty list also reaches the
                            // out-of-context branch below.
                            activeRbUplinkIds.Clear();
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }

                if (activeRbUplinkIds.Count > 0)
                {
                    // Old order comes first. Example: previous [2, 4] and active [4, 9, 2] give
                    // [2, 4, 9], so a message that only reorders known ids yields the same list.
                    if (LatestWcdmaRlcRadioBearerIdUplink.IsNotNullAndInContext())
                    {
                        List<byte> validRbUplinkIds = new List<byte>();
                        foreach (byte id in LatestWcdmaRlcRadioBearerIdUplink.Value)
                        {
                            if (activeRbUplinkIds.Contains(id))
                            {
                                validRbUplinkIds.Add(id);
                            }
                        }

                        foreach (byte id in activeRbUplinkIds)
                        {
                            if (!validRbUplinkIds.Contains(id))
                            {
                                validRbUplinkIds.Add(id);
                            }
                        }

                        activeRbUplinkIds = validRbUplinkIds;
                    }

                    base.CreateIfChanged(msg.UtcTime, activeRbUplinkIds);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
