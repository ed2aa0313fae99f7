/*
 * Turns decoded Position messages into latitude and longitude values. On activation it builds a
 * composer task filtered to the decoded Position identity. It decodes each received message and
 * passes both coordinates to the inherited CreateIfChanged. Both coordinates are stamped with the
 * message's UTC time. The filter predicate lives in a static field shared by all instances.
 */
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
    /// The position composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.Position_Decoded)]
    [ComposerProducerIdentity(ProducerIdentity.NonStandard)]
    [CLSCompliant(false)]
    public class PositionComposer : NORRIRA.InformationElement.PositionComposer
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
            // Created once on first activation and reused afterwards by every instance.
            if (predicate == null)
            {
                predicate = message => message.IsMessage(MessageIdentity.Position_Decoded);
            }

            return ComposerTaskBuilder.Receive<Position>(
                predicate,
                message =>
                {
                    // A message that fails to decode yields neither coordinate.
                    if (message.TryDecodeMessage())
                    {
                        // Latitude and longitude go through separate calls, each with the same
                        // timestamp.
                        CreateIfChanged(message.UtcTime, message.Latitude);
                        CreateIfChanged(message.UtcTime, message.Longitude);
                    }
                });
        }

        /// <summary>
        /// Called when the refinement must be created by default.
        /// </summary>
        /// <returns>IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Gives a fresh composer that reuses the shared static predicate.
            return new PositionComposer();
        }
    }
}
