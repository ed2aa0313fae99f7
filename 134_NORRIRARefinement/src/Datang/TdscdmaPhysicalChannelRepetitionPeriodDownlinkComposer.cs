namespace NORRIRA.Refinement.Datang
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    
    /// <summary>
    /// Composer for DL repetition period
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    [ComposerDependency(InformationElementIdentity.DatangPositionInformation)]
    [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
    public class TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer : Shared.TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer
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
                    this.OnDatangDedicatedChannelConfigurationMessage));

        /// <summary>
        /// Called from <see cref="E:NORRIRA.Refinement.Composer.Composer.CreateDefault" /> to create a "default" composer with default binding(s).
        /// </summary>
        /// <returns>The created <see cref="T:NORRIRA.Refinement.Composer.Composer" />.</returns>
        protected override IComposer OnCreateDefault() =>
            new TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer();

        /// <summary>
        /// On Datang DedicatedChannelConfiguration message.
        /// </summary>
        /// <param name="msg">The Datang DedicatedChannelConfiguration message.</param>
        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // A message that fails to decode, or has no dedicated physical channel parameters, is
            // ignored and the previous period remains.
            if (msg.TryDecodeMessage() && msg.parameters.OptionalDedicatedPhychParameters != null)
            {
                if (msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null)
                {
                    // The repetition period belongs to the whole channel block, so one value is
                    // published, not one per channel.
                    this.CreateIfChanged(msg.UtcTime, (int)msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.DlRepetitionPeriod);
                }
                else
                {
                    // This composer does not handle RAT indications, so a missing channel block is
                    // the only thing here that marks the period out of context.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
