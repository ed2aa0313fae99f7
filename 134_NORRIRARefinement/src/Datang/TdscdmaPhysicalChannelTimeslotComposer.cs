namespace NORRIRA.Refinement.Datang
{
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    
    /// <summary>
    /// Defines a composer for Timeslot of physical channel.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(InformationElementIdentity.DatangPositionInformation)]
    [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    public class TdscdmaPhysicalChannelTimeslotComposer : Shared.TdscdmaPhysicalChannelTimeslotComposer
    {
        /// <summary>
        /// Executes when the Composer is "activated" and "deactivated". An Composer is said to be active when there is at least one binder bound to it.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate() =>
            ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.DatangDedicatedChannelConfiguration),
                    this.OnDatangDedicatedChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<DatangRatIndicate>(
                    msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                    this.OnDatangRatIndicate));

        /// <summary>
        /// Called from <see cref="E:NORRIRA.Refinement.Composer.Composer.CreateDefault" /> to create a "default" composer with default binding(s).
        /// </summary>
        /// <returns>The created <see cref="T:NORRIRA.Refinement.Composer.Composer" />.</returns>
        protected override IComposer OnCreateDefault() =>
            new TdscdmaPhysicalChannelTimeslotComposer();

        /// <summary>
        /// Called when a <see cref="T:NORRIRA.Decoder.Messages.Datang.DatangDedicatedChannelConfiguration" /> message is received.
        /// </summary>
        /// <param name="msg">The processed message.</param>
        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // A message that fails to decode, or has no dedicated physical channel parameters, is
            // ignored. The last published timeslots stay as they were.
            if (msg.TryDecodeMessage())
            {
                if (msg.parameters.OptionalDedicatedPhychParameters != null)
                {
                    if (msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
                    {
                        // Holds one timeslot per physical channel, in message order. Entry i
                        // belongs to the same channel as entry i of the identity list.
                        var timeslots = new List<int>();
                        foreach (var channel in msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels)
                        {
                            timeslots.Add((int)channel.Timeslot);
                        }

                        // An empty channel list is still passed on, as an empty list, rather than
                        // being marked out of context.
                        this.CreateIfChanged(msg.UtcTime, timeslots);
                    }
                    else
                    {
                        // The parameters are present but carry no channel block, so the timeslots
                        // are marked out of context instead of being left stale.
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Called when a <see cref="T:NORRIRA.Decoder.Messages.Datang.DatangRatIndicate" /> message is received.
        /// </summary>
        /// <param name="msg">The processed message.</param>
        private void OnDatangRatIndicate(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Any RAT value other than 0 marks the timeslots out of context. A missing RAT
                // indicator, or a value of 0, leaves them as they are.
                if (msg.parameters.OptionalRatIndicate != null
                    && msg.parameters.OptionalRatIndicate.Rat != 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
