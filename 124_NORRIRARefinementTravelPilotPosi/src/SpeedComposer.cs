namespace NORRIRA.Refinement.TravelPilot.Position
{
    using System;

    using Refinement.Composer;

    using NORRIRA.Decoder.Messages.TravelPilot;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// The speed composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.HeadingSpeed_Decoded)]
    [ComposerProducerIdentity(ProducerIdentity.NonStandard)]
    [CLSCompliant(false)]
    public class SpeedComposer : NORRIRA.InformationElement.SpeedComposer
    {
        /// <summary>
        /// The predicate.
        /// </summary>
        private static Predicate<IIdentifiable> predicate;

        /// <summary>
        /// Called when the refinement is activated.
        /// </summary>
        /// <returns>IComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // This listens to the same HeadingSpeed messages as HeadingComposer but takes only
            // Speed. Unlike the others, the filter is created anew on every activation.
            return
                ComposerTaskBuilder.Receive<HeadingSpeed>(
                                  message => message.IsMessage(MessageIdentity.HeadingSpeed_Decoded),
                                  message => 
                                    { 
                                      // Nothing is recorded if decoding fails, and an unchanged
                                      // speed is skipped by CreateIfChanged.
                                      if (message.TryDecodeMessage())
                                      CreateIfChanged( message.UtcTime, message.Speed); });
        }

        /// <summary>
        /// Called when the refinement must be created by default.
        /// </summary>
        /// <returns>IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new SpeedComposer();
        }
    }
}
