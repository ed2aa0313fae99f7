/*
 * Emits a quality indicator of Full for every old- or new-format pinpoint message that decodes,
 * alongside whatever the shared base task handles. OnActivate combines the base class's
 * SharedComposerTask with two receive tasks, one per format, through Choice. Neither handler reads
 * anything beyond UtcTime, so the indicator never depends on message content.
 */
namespace NORRIRA.Refinement.Pinpoint.Position
{
    using System;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pinpoint;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The quality indicator composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DiscoveryPinpoint)]
    [ComposerDependency(MessageIdentity.Old_Message_Format)]
    [CLSCompliant(false)]
    [ComposerDependency(MessageIdentity.New_Message_Format)]
    public class QualityIndicatorComposer : Shared.QualityIndicatorComposer
    {
        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Composer.IComposerTask.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[3];
            // Keeps the base class's shared task in the set, so its handling stays active next to
            // the format-specific tasks.
            tasks[0] = this.SharedComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<OldMessage>(
                message => message.IsMessage(MessageIdentity.Old_Message_Format),
                message =>
                    {
                        // An old-format message that does not decode creates nothing here.
                        if (!message.TryDecodeMessage())
                        {
                            return;
                        }

                        this.CreateIfChanged(message.UtcTime, QualityIndicator.Full);
                    });
            tasks[2] = ComposerTaskBuilder.Receive<PinpointMessage>(
                message => message.IsMessage(MessageIdentity.New_Message_Format),
                message =>
                    {
                        if (!message.TryDecodeMessage())
                        {
                            return;
                        }

                        // Same rule as the old format: any decoded new-format message counts as
                        // Full quality, so both formats report the same value.
                        this.CreateIfChanged(message.UtcTime, QualityIndicator.Full);
                    });

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Domain.Refinement.IComposer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new QualityIndicatorComposer();
        }
    }
}
