/*
 * Watches for EPS RRC connection release messages, and its task holds only this one receiver, so
 * it reacts to nothing else. Each matching message is decoded on the spot, and the release cause
 * is read only when decoding succeeds.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>
    /// Produce a RadioServiceFailure based on messages.
    /// </summary>
    [ComposerDependency(MessageIdentity.EPSRRCConnectionRelease)]
    [ComposerProducerIdentity(ProducerIdentity.Main)]
    public sealed class RadioServiceFailureComposer: NORRIRA.InformationElement.RadioServiceFailureComposer
    {
        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <returns>A new instance of this class.</returns>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    new IComposerTask[]
                    {
                        ComposerTaskBuilder.Receive<EpsRrcConnectionRelease>(
                            (IIdentifiable msg) =>
                            {
                                // Only EPS RRC connection release messages reach the handler.
                                return msg.IsMessage(MessageIdentity.EPSRRCConnectionRelease);
                            },
                            (EpsRrcConnectionRelease msg) =>
                            {
                                // A message that fails to decode is passed over without any cause
                                // being read.
                                if (msg.TryDecodeMessage())
                                {
                                    // This read needs the decode above to have succeeded first.
                                    msg.GetReleaseCause();
                                }
                            })
                    });
        }

        /// <summary>
        /// Hides base class method.
        /// </summary>
        /// <returns>A new instance of this class.</returns>
        protected override IComposer OnCreateDefault()
        {
            // A new, separate instance of this composer is returned.
            return new RadioServiceFailureComposer();
        }
    }
}
