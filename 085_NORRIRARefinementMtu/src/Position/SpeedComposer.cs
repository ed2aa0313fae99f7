namespace NORRIRA.Refinement.Mtu.Position
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Converts diverse decoded GPS messages into a Speed position item.
    /// </summary>
    [ComposerDependency(MessageIdentity.GpsReport)]
    [System.CLSCompliant(false)]
    [ComposerProducerIdentity(ProducerIdentity.MtuGps)]
    public class SpeedComposer : NORRIRA.Refinement.Shared.SpeedComposer
    {
        /// <summary>
        /// Returns a component for composing and producing an information element.
        /// </summary>
        /// <returns>Understands discovering and producing a composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Element 0 is the shared task and element 1 is the GPS report handler. Both are
            // passed to Choice, as in the other GPS composers.
            IComposerTask[] taskDescriptions = new IComposerTask[2];
            taskDescriptions[0] = this.SharedComposerTask;
            taskDescriptions[1] = ComposerTaskBuilder.Receive<GpsReport>(
                message => message.IsMessage(MessageIdentity.GpsReport), 
                message =>
                    {
                        // An undecodable report produces nothing. Without a valid position the
                        // speed is marked out of context rather than passed on.
                        if (message.TryDecodeMessage())
                        {
                            if (message.ValidPosition)
                            {
                                this.CreateIfChanged(message.UtcTime, message.Speed);
                            }
                            else
                            {
                                this.CreateOutOfContext(message.UtcTime);
                            }
                        }
                    });

            return ComposerTaskBuilder.Choice(taskDescriptions);
        }

        /// <summary>
        /// Returns an instantiation of the SpeedComposer.
        /// </summary>
        /// <returns>Understands a task description of the Speed parser.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new SpeedComposer();
        }
    }
}
