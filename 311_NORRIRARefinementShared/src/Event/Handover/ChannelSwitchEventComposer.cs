/*
 * Infers HSDPA channel switches from RRC radio bearer reconfiguration traffic in two steps. A
 * decoded reconfiguration message is judged by its added and deleted downlink transport channel
 * types, and the switch direction is kept pending in one field. The next decoded reconfiguration
 * complete or failure message emits the matching event at its own UTC time and clears the pending
 * direction. An event therefore needs a reconfiguration first and one of these replies after it.
 */
namespace NORRIRA.Refinement.Shared.Event.Handover
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using Composer;
    using Decoder.Messages.L3;
    using IdentityRepository;

    #endregion Using Directives

    [ComposerProducerIdentity(ProducerIdentity.Android)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    public sealed class ChannelSwitchEventComposer : NORRIRA.InformationElement.ChannelSwitchEventComposer
    {
        #region Fields

        /// <summary>
        /// Pending switch direction, written by OnRadioBearerReconfiguration and read by the
        /// complete and failure handlers. It starts as None, the enum's first member, so a reply
        /// with no earlier reconfiguration emits nothing.
        /// </summary>
        private ChannelSwitchType channelSwitch;

        #endregion Fields

        #region Methods

        protected override IComposerTask OnActivate()
        {
            // Every handler reads or writes channelSwitch, so the order in which the messages
            // arrive decides which event, if any, is produced.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RadioBearerReconfigurationFailure>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationFailure),
                    OnRadioBearerReconfigurationFailure),
                ComposerTaskBuilder.Receive<RadioBearerReconfigurationComplete>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationComplete),
                    OnRadioBearerReconfigurationComplete),
                ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration),
                    OnRadioBearerReconfiguration));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ChannelSwitchEventComposer();
        }

        private void OnRadioBearerReconfigurationComplete(RadioBearerReconfigurationComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Example: a reconfiguration that adds HsDsch and deletes RandomAccessChannel
                // leaves ToHighSpeed, so a complete reply at time T creates the to-HSDPA event at
                // T.
                if (this.channelSwitch == ChannelSwitchType.ToHighSpeed)
                {
                    this.CreateChannelSwitchToHsdpa(msg.UtcTime);
                }

                if (this.channelSwitch == ChannelSwitchType.FromHighSpeed)
                {
                    this.CreateChannelSwitchFromHsdpa(msg.UtcTime);
                }

                // Clearing here means a second reply emits nothing. If decoding fails, the pending
                // direction is kept for the next reply.
                this.channelSwitch = ChannelSwitchType.None;
            }
        }

        private void OnRadioBearerReconfigurationFailure(RadioBearerReconfigurationFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A failure reply creates the same event as a complete reply, stamped with the
                // failure's UTC time.
                if (this.channelSwitch == ChannelSwitchType.ToHighSpeed)
                {
                    this.CreateChannelSwitchToHsdpa(msg.UtcTime);
                }

                if (this.channelSwitch == ChannelSwitchType.FromHighSpeed)
                {
                    this.CreateChannelSwitchFromHsdpa(msg.UtcTime);
                }

                this.channelSwitch = ChannelSwitchType.None;
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                IReadOnlyList<NorriraDownlinkTransportChannelType> addedDownlinkTransportChannelTypes =
                    ExtendsRrcRadioBearerReconfiguration.GetAddedDownlinkTransportChannelTypes(msg);
                IReadOnlyList<NorriraDownlinkTransportChannelType> deletedDownlinkTransportChannelTypes =
                    ExtendsRrcRadioBearerReconfiguration.GetDeletedDownlinkTransportChannelTypes(msg);

                // When both lists are empty, the pending direction is cleared. When either list is
                // non-empty but neither pattern below matches, the earlier direction is left as it
                // was.
                if (addedDownlinkTransportChannelTypes.Count > 0 || deletedDownlinkTransportChannelTypes.Count > 0)
                {
                    bool hasRachAdded = addedDownlinkTransportChannelTypes.Contains(NorriraDownlinkTransportChannelType.RandomAccessChannel);
                    bool hasHsDschAdded = addedDownlinkTransportChannelTypes.Contains(NorriraDownlinkTransportChannelType.HsDsch);
                    bool hasRachDeleted = deletedDownlinkTransportChannelTypes.Contains(NorriraDownlinkTransportChannelType.RandomAccessChannel);
                    bool hasHsDschDeleted = deletedDownlinkTransportChannelTypes.Contains(NorriraDownlinkTransportChannelType.HsDsch);

                    // A switch to high speed needs HsDsch added and RandomAccessChannel removed. A
                    // switch from high speed needs HsDsch removed and not re-added, with
                    // RandomAccessChannel added.
                    if (hasHsDschAdded && hasRachDeleted)
                    {
                        this.channelSwitch = ChannelSwitchType.ToHighSpeed;
                    }
                    else if (hasHsDschDeleted && !hasHsDschAdded && hasRachAdded)
                    {
                        this.channelSwitch = ChannelSwitchType.FromHighSpeed;
                    }
                }
                else
                {
                    this.channelSwitch = ChannelSwitchType.None;
                }
            }
        }
        #endregion Methods

        #region ChannelSwitchType Enum

        private enum ChannelSwitchType
        {
            None,

            ToHighSpeed,

            FromHighSpeed
        }

        #endregion ChannelSwitchType Enum
    }
}
