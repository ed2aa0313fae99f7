/*
 * Turns decoded TvpRlcCb channel-bitrate messages into the list of active downlink radio bearer
 * ids, adding one receive handler to the shared base composer's task. The handler walks the
 * message contents in order and tracks the latest time value. It collects the RbIds of downlink
 * entries that have a FULL block, then either publishes the list through CreateIfChanged or marks
 * the value out of context. When the previously published list is still in context, ids that stay
 * active keep their old positions, so a reordered message gives the same list.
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
    public class WcdmaRlcRadioBearerDownlinkIdComposer : Shared.WcdmaRlcRadioBearerDownlinkIdComposer
    {
        /// <summary>
        /// Either the base task or the bitrate receive can handle an incoming message; only
        /// messages identified as TvpRlcCb reach OnTvpRlcChannelBitrate.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.SharedComposerTask,
                ComposerTaskBuilder.Receive<TvpRlcChannelBitrate>(
                    msg => msg.IsMessage(MessageIdentity.TvpRlcCb), OnTvpRlcChannelBitrate));
        }

        /// <summary>
        /// Gives the framework a fresh instance of this subclass rather than of the shared base
        /// class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerDownlinkIdComposer();
        }

        private void OnTvpRlcChannelBitrate(TvpRlcChannelBitrate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Holds the most recent time value. It stays 0 until a TIME element with a short
                // or long form arrives, so bearers listed before any time element are not
                // collected.
                int tTime = 0;
                var activeRbDownlinkIds = new List<byte>();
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
                            // Direction 0 counts as downlink here, and entries without a FULL
                            // block are ignored.
                            if (content.OptionalCHANNELBITRATE.OptionalINFO.direction == 0 &&
                                content.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null)
                            {
                                byte downlinkRadioBearerId = 0;
                                downlinkRadioBearerId = content.OptionalCHANNELBITRATE.OptionalINFO.RbId;
                                if (tTime != 0)
                                {
                                    activeRbDownlinkIds.Add(downlinkRadioBearerId);
                                }
                            }
                        }
                        else
                        {
                            // A bitrate element without INFO voids the whole message: ids gathered
                            // so far are dropped and the scan stops, so the emptied list also
                            // sends the code below into its out-of-context branch.
                            activeRbDownlinkIds.Clear();
                            CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }

                if (activeRbDownlinkIds.Count == 0)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // Example: previous [3, 5, 7] and active [7, 1, 3] give [3, 7, 1], that is
                    // surviving old ids in their old order, then new ids in arrival order. An id
                    // repeated in the message is kept once on this path but stays repeated when no
                    // in-context previous value exists.
                    if (LatestWcdmaRlcRadioBearerIdDownlink.IsNotNullAndInContext())
                    {
                        var validRbDownlinkIds = new List<byte>();
                        foreach (byte id in LatestWcdmaRlcRadioBearerIdDownlink.Value)
                        {
                            if (activeRbDownlinkIds.Contains(id))
                            {
                                validRbDownlinkIds.Add(id);
                            }
                        }

                        foreach (byte id in activeRbDownlinkIds)
                        {
                            if (!validRbDownlinkIds.Contains(id))
                            {
                                validRbDownlinkIds.Add(id);
                            }
                        }

                        activeRbDownlinkIds = validRbDownlinkIds;
                    }

                    base.CreateIfChanged(msg.UtcTime, activeRbDownlinkIds);
                }
            }
        }
    }
}
