namespace NORRIRA.Refinement.Mtu.Position
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Converts diverse decoded GPS messages into a Heading position item.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.MtuGps)]
    [ComposerDependency(MessageIdentity.GpsReport)]
    [System.CLSCompliant(false)]
    public class HeadingComposer : NORRIRA.Refinement.Shared.HeadingComposer
    {
        /// <summary>
        /// Returns a component for composing and producing an information element.
        /// </summary>
        /// <returns>Understands discovering and producing a composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Runs the shared task alongside handling of MTU GPS reports. A report that fails to
            // decode is dropped without output. A report without a valid position marks the
            // heading out of context instead of passing a value. A valid report's heading goes to
            // CreateIfChanged.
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

                        this.CreateIfChanged(message.UtcTime, message.Heading);
                    }));
        }

        /// <summary>
        /// Returns a copy of content.
        /// </summary>
        /// <returns>Understands creating a default composer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HeadingComposer();
        }
    }
}
