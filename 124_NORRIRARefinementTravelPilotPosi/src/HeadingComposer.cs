/*
 * Turns decoded HeadingSpeed messages into heading values. On activation it builds a composer task
 * that receives only messages matching the decoded HeadingSpeed identity. It decodes each one and
 * hands its UTC time and heading to the inherited CreateIfChanged. The filter predicate is a
 * static field shared by every instance.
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
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The heading composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.HeadingSpeed_Decoded)]
    [ComposerProducerIdentity(ProducerIdentity.NonStandard)]
    [CLSCompliant(false)]
    public class HeadingComposer : Refinement.Shared.HeadingComposer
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
            // Built on the first activation and reused by every later activation and instance,
            // because the field is static.
            if (predicate == null)
            {
                // Any identifiable item without this identity never reaches the handler below.
                predicate = message => message.IsMessage(MessageIdentity.HeadingSpeed_Decoded);
            }

            // When TryDecodeMessage returns false the message is dropped and nothing is created.
            return
                ComposerTaskBuilder.Receive<HeadingSpeed>(
                                  predicate,
                                  message => 
                                    { if (message.TryDecodeMessage())
                                      CreateIfChanged( message.UtcTime, message.Heading); });
        }

        /// <summary>
        /// Called when the refinement must be created by default.
        /// </summary>
        /// <returns>IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Each default instance shares the same static predicate.
            return new HeadingComposer();
        }
    }
}
