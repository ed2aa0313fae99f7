namespace NORRIRA.Refinement.Mtu.Position
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Converts diverse decoded GPS messages into a NumberOfSatellites position item.
    /// </summary>
    [System.CLSCompliant(false)]
    [ComposerProducerIdentity(ProducerIdentity.MtuGps)]
    [ComposerDependency(MessageIdentity.GpsReport)]
    public class NumberOfSatellitesComposer : NORRIRA.Refinement.Shared.NumberOfSatellitesComposer
    {
        /// <summary>
        /// Returns a component for composing and producing an information element.
        /// </summary>
        /// <returns>Understands discovering and producing a composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Runs the shared task alongside handling of MTU GPS reports. The satellite count is
            // gated on a valid position like the other fields, so a report without a fix marks the
            // count out of context. Reports that fail to decode are dropped without output.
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
                            this.CreateOutOfContext(message.UtcTime);
                            return;
                        }

                        this.CreateIfChanged(message.UtcTime, message.NumberOfSatellites);
                    }));
        }

        /// <summary>
        /// Returns a copy of content.
        /// </summary>
        /// <returns>Understands creating a default composer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new NumberOfSatellitesComposer();
        }
    }
}
