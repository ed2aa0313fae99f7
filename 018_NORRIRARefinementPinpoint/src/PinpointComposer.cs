namespace NORRIRA.Refinement.Pinpoint
{
    using System;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Decoder.Messages.Pinpoint;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The pinpoint composer - creates pinpoint events.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DiscoveryPinpoint)]
    [CLSCompliant(false)]
    [ComposerDependency(MessageIdentity.PixelPinpoint)]
    public class PinpointComposer : NORRIRA.InformationElement.PinpointComposer
    {
        /// <summary>
        /// The image position reference repository.
        /// </summary>
        private readonly NORRIRA.Domain.Components.IImagePositionReferenceRepository imagePositionReferenceRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="PinpointComposer"/> class.
        /// </summary>
        /// <param name="imagePositionReferenceRepository">
        /// The image position reference repository.
        /// </param>
        public PinpointComposer(NORRIRA.Domain.Components.IImagePositionReferenceRepository imagePositionReferenceRepository)
        {
            // The same repository instance is passed on to every copy made by OnCreateDefault, so
            // all copies look up reference points in one shared store.
            this.imagePositionReferenceRepository = imagePositionReferenceRepository;
        }

        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Composer.IComposerTask.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Only messages that are both PixelPinpointMessage instances and carry the
            // PixelPinpoint identity reach the handler.
            return ComposerTaskBuilder.Receive<PixelPinpointMessage>(
                message => message.IsMessage(MessageIdentity.PixelPinpoint),
                this.OnPixelPinpointMessage);
        }

        /// <summary>
        /// The on create default.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Domain.Refinement.IComposer.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PinpointComposer(this.imagePositionReferenceRepository);
        }

        /// <summary>
        /// The on pixel pinpoint message.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        private void OnPixelPinpointMessage(PixelPinpointMessage message)
        {
            // A message that fails to decode produces no event at all.
            if (!message.TryDecodeMessage())
            {
                return;
            }

            NORRIRA.Domain.Components.IImagePositionReference referencePoints;
            // Stays null when no reference points exist for the image or when the conversion
            // returns null; both cases fall through to the pixel-only event.
            GeographicalPosition converted = null;
            if (this.imagePositionReferenceRepository.TryGetValue(message.ImageReference, out referencePoints))
            {
                converted = message.Position.ConvertTo<GeographicalPosition>(referencePoints.ReferencePoints);
            }

            if (converted != null)
            {
                // With a conversion, the event carries both the geographic position and the
                // original pixel position.
                this.Create(message.UtcTime, converted, message.Position, message.ImageReference);
            }
            else
            {
                this.Create(message.UtcTime, message.Position, message.ImageReference);
            }
        }
    }
}
