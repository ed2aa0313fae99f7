namespace NORRIRA.Refinement.Mtu.Position
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Converts diverse decoded GPS messages into a QualityIndicator position item.
    /// </summary>
    [ComposerDependency(MessageIdentity.GpsReport)]
    [ComposerProducerIdentity(ProducerIdentity.MtuGps)]
    [System.CLSCompliant(false)]
    public class QualityIndicatorComposer : NORRIRA.Refinement.Shared.QualityIndicatorComposer
    {
        /// <summary>
        /// Returns a component for composing and producing an information element.
        /// </summary>
        /// <returns>Understands discovering and producing a composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Runs the shared task alongside handling of MTU GPS reports. Unlike the other GPS
            // composers, this one does not check ValidPosition. A report with no fix still emits
            // its quality indicator, and the item goes out of context only when the indicator is
            // absent. Undecodable reports produce nothing.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask, 
                ComposerTaskBuilder.Receive<GpsReport>(
                    message => message.IsMessage(MessageIdentity.GpsReport), 
                    message =>
                        {
                            if (!message.TryDecodeMessage())
                            {
                                return;
                            }

                            if (message.QualityIndicator.HasValue)
                            {
                                this.CreateIfChanged(message.UtcTime, message.QualityIndicator.Value);
                            }
                            else
                            {
                                this.CreateOutOfContext(message.UtcTime);
                            }
                        }));
        }

        /// <summary>
        /// Returns an instantiation of the QualityIndicatorComposer.
        /// </summary>
        /// <returns>Understands a task description of the Quality parser.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new QualityIndicatorComposer();
        }
    }
}
