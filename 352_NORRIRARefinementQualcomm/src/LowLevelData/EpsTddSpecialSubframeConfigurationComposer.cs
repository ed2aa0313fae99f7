/*
 * Publishes the TDD special subframe patterns taken from either of two configuration messages,
 * whichever kind arrives. Each decoded message that carries the needed optional content goes to
 * CreateIfChanged, so the latest report of either kind is what is compared and published.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Purpose: Composes the LowLevelDataInformation.EpsTddSpecialSubframeConfiguration Information Element.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommLteTddConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommLteDownlinkCommonConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.LteLowLeveLInformationProducerIdentity)]
    public class EpsTddSpecialSubframeConfigurationComposer : Shared.EpsTddSpecialSubframeConfigurationComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteDownlinkCommonConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteDownlinkCommonConfiguration), this.OnQualcommLteDownlinkCommonConfigurationMessage),
                ComposerTaskBuilder.Receive<QualcommLteTddConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteTddConfiguration), this.OnQualcommLteTddConfigurationMessage),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTddSpecialSubframeConfigurationComposer();
        }

        private void OnQualcommLteDownlinkCommonConfigurationMessage(QualcommLteDownlinkCommonConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Downlink common configurations without the TDD part are ignored, and the last
                // published patterns are kept.
                if (msg.OptionalVersion1 != null && msg.OptionalVersion1.OptionalTddCommonConfiguration != null)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.OptionalTddCommonConfiguration.TddSpecialSubframePatterns);
                }
            }
        }

        private void OnQualcommLteTddConfigurationMessage(QualcommLteTddConfiguration msg)
        {
            // Decoding must succeed before OptionalVersion1 is read, and messages without it
            // produce nothing.
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
            {
                this.CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.TddSpecialSubframePatterns);
            }
        }
    }
}
