/*
 * Turns Rendalor current-location responses into latitude and longitude position output, on top of
 * the shared position composer it inherits. On activation it combines the inherited shared task
 * with a receive task that accepts only current-location responses. An invalid response marks both
 * coordinates out of context at the message's UTC time. A valid response passes each coordinate
 * that is present to CreateIfChanged.
 */
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Position;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Rendalor.Position
{
    [ComposerProducerIdentity(ProducerIdentity.RendalorPositionComposer)]
    [ComposerDependency(MessageIdentity.RendalorCurrentLocationRequestResponse)]
    public class PositionComposer : NORRIRA.Refinement.Shared.PositionComposer
    {
        /// <summary>
        /// On activate
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The inherited shared task is kept alongside the Rendalor-specific receive task, so
            // this subclass adds handling without replacing the base behaviour.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                this.HandleGeographicPositionLatitudeLongitude());
        }

        /// <summary>
        /// On create default
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // Returns this Rendalor subclass rather than the shared base type, so the default
            // instance activates with the Rendalor receive task too.
            return new PositionComposer();
        }

        /// <summary>
        /// Handle geographic position message received
        /// </summary>
        private IComposerTask HandleGeographicPositionLatitudeLongitude()
        {
            return ComposerTaskBuilder.Receive<RendalorCurrentLocationRequestResponse>
                (IsCurrentLocationMessage,
                    message =>
                    {
                        // An invalid response clears both coordinates together and returns early,
                        // so no coordinate from that message is ever passed to CreateIfChanged.
                        if (!message.IsValid)
                        {
                            this.CreateLatitudeOutOfContext(message.UtcTime);
                            this.CreateLongitudeOutOfContext(message.UtcTime);
                            return;
                        }

                        // Each coordinate is checked on its own, so a response that carries only
                        // latitude still updates latitude and leaves longitude untouched.
                        if (message.Latitude != null)
                            CreateIfChanged(message.UtcTime, message.Latitude);
                        if (message.Longitude != null)
                            CreateIfChanged(message.UtcTime, message.Longitude);
                    });
        }

        /// <summary>
        /// Checks whether the message is a current location response
        /// </summary>
        private static bool IsCurrentLocationMessage(IIdentifiable message)
        {
            // Used by Receive as its filter, so the handler above runs only for current-location
            // responses.
            return message.IsMessage(MessageIdentity.RendalorCurrentLocationRequestResponse);
        }
    }
}
