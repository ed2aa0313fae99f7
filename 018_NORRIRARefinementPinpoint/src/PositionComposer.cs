/*
 * Splits the position in each decoded old- or new-format pinpoint message into latitude, longitude
 * and altitude events, next to the base class's shared task. One receive task accepts both formats
 * as BaseMessage, and GetMessagePosition picks the position by concrete type. Each coordinate is
 * judged on its own: a valid value goes to CreateIfChanged, and an invalid sentinel triggers the
 * matching out-of-context event. So a message with valid latitude and longitude but invalid
 * altitude yields two value events and one altitude out-of-context event.
 */
namespace NORRIRA.Refinement.Pinpoint
{
    using System;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pinpoint;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The position composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DiscoveryPinpoint)]
    [ComposerDependency(MessageIdentity.New_Message_Format)]
    [CLSCompliant(false)]
    [ComposerDependency(MessageIdentity.Old_Message_Format)]
    public class PositionComposer : Shared.PositionComposer
    {
        /// <summary>
        /// The on activate.
        /// </summary>
        /// <returns>
        /// The NORRIRA.Refinement.Composer.IComposerTask.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Two slots: the shared base task and one task covering both message formats.
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = this.SharedComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<BaseMessage>(
                message =>
                    {
                        // Receiving as BaseMessage lets one handler serve both formats, while this
                        // identity check keeps every other message out.
                        return message.IsMessage(MessageIdentity.New_Message_Format) || message.IsMessage(MessageIdentity.Old_Message_Format);
                    },
                message =>
                    {
                        if (!message.TryDecodeMessage())
                        {
                            return;
                        }

                        GeographicalPosition position = GetMessagePosition(message);
                        // An invalid latitude yields an out-of-context event instead of a value
                        // event; the longitude and altitude checks below still run either way.
                        if (position.Latitude != Latitude.Invalid)
                        {
                            this.CreateIfChanged(message.UtcTime, position.Latitude);
                        }
                        else
                        {
                            this.CreateLatitudeOutOfContext(message.UtcTime);
                        }

                        if (position.Longitude != Longitude.Invalid)
                        {
                            this.CreateIfChanged(message.UtcTime, position.Longitude);
                        }
                        else
                        {
                            this.CreateLongitudeOutOfContext(message.UtcTime);
                        }

                        // Altitude is compared with InvalidValue, not with an Invalid member as
                        // latitude and longitude are.
                        if (position.Altitude != Altitude.InvalidValue)
                        {
                            this.CreateIfChanged(message.UtcTime, position.Altitude);
                        }
                        else
                        {
                            this.CreateAltitudeOutOfContext(message.UtcTime);
                        }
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
            return new PositionComposer();
        }

        /// <summary>
        /// The get message position.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <returns>
        /// The NORRIRA.Business.Positioning.GeographicalPosition.
        /// </returns>
        private static GeographicalPosition GetMessagePosition(BaseMessage message)
        {
            GeographicalPosition position = null;

            // Tests the new-format type first and falls back to the old format; both expose
            // Position as a GeographicalPosition.
            PinpointMessage newMessage = message as PinpointMessage;
            if (newMessage != null)
            {
                position = newMessage.Position;
            }
            else
            {
                OldMessage oldMessage = message as OldMessage;
                if (oldMessage != null)
                {
                    position = oldMessage.Position;
                }
            }

            return position;
        }
    }
}
