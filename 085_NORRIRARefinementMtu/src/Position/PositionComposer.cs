namespace NORRIRA.Refinement.Mtu.Position
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Converts diverse decoded GPS messages into a Position position item.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.MtuGps)]
    [ComposerDependency(MessageIdentity.GpsReport)]
    [System.CLSCompliant(false)]
    public class PositionComposer : NORRIRA.Refinement.Shared.PositionComposer
    {
        /// <summary>
        /// Returns a component for composing and producing an information element.
        /// </summary>
        /// <returns>Understands discovering and producing a composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Runs the shared task alongside handling of MTU GPS reports. Altitude, latitude and
            // longitude are always handled together: without a valid position all three are marked
            // out of context. With a valid position each goes to CreateIfChanged separately, so
            // one can be emitted while another is not.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask, 
                ComposerTaskBuilder.Receive<GpsReport>(message => message.IsMessage(MessageIdentity.GpsReport), message => 
                    {
                        if (!message.TryDecodeMessage())
                        {
                            return;
                        }

                        if (!message.ValidPosition)
                        {
                            this.CreateAltitudeOutOfContext(message.UtcTime);
                            this.CreateLatitudeOutOfContext(message.UtcTime);
                            this.CreateLongitudeOutOfContext(message.UtcTime);
                            return;
                        }

                        this.CreateIfChanged(message.UtcTime, message.Altitude);
                        this.CreateIfChanged(message.UtcTime, message.Latitude);
                        this.CreateIfChanged(message.UtcTime, message.Longitude);
                    }));
        }

        /// <summary>
        /// Returns a copy of content.
        /// </summary>
        /// <returns>Understands creating a default composer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PositionComposer();
        }
    }
}
