namespace NORRIRA.Refinement.Pesq
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Both messages feed the delay, and neither source is scaled, unlike attenuation and
    /// correlation.
    /// </summary>
    [ComposerDependency(MessageIdentity.EchoReady)]
    [ComposerDependency(MessageIdentity.AqmTalkReport)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPesq)]
    [ComposerProducerIdentity(ProducerIdentity.GsmPesq)]
    public class AqmEchoDelayComposer : Shared.AqmEchoDelayComposer
    {
        public AqmEchoDelayComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Receive is used to await a single message. However, 
            // since this composer task should be capable to loop until 
            // instructed to stop we need to hide within 'choice task'.
            // This composer will then receive an essential message which
            // will break the otherwise endless loop. 

            return ComposerTaskBuilder.Choice
            (  
                 // Upon receiving and upon each new occurence of this message,
                 // value echo delay will be composed and optionally restored.
                 // The implementor has to specify what will happen in event
                 // of occurence of this message.
                ComposerTaskBuilder.Receive<EchoReady>
                (
                    msg => msg.IsMessage(MessageIdentity.EchoReady),
                    (EchoReady msg) => this.OnEchoReady(msg)
                ),

                ComposerTaskBuilder.Receive<AqmTalkReport>
                (
                    msg => msg.IsMessage(MessageIdentity.AqmTalkReport),
                    (AqmTalkReport msg) => this.OnAqmTalkReport(msg)
                ),

                // Within any call, there is a point in time where both parties start
                // to communicate with each other.
                // ant-nogo: method (base)
                // Since Number of messages can be multiplied by number of available
                // decoders IComposerTask will evlauate this method for each message,
                // instance this.GetHandledProducers(), is returning.
                // This can result in high consumption of this composer and in general
                // will impact sample frequency.
                SharedComposerTask
            );
        }

        /// <summary>
        /// Returns a new instance of this subclass so the default carries its attributes and
        /// handlers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmEchoDelayComposer();
        }

        /// <summary>
        /// Only a decoded talk report produces a delay, and its value is passed on as an int.
        /// </summary>
        private void OnAqmTalkReport(AqmTalkReport msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // This will create value and its UTC. Due to elastic nature
                // of decoder all composers are also recomposed. Furthermore,
                // spool file is crated with these said values in event when new
                // message carries the same value as current exposed value.
                base.Create(msg.UtcTime, (int)(msg.EchoDelay));
            }
        }

        private void OnEchoReady(EchoReady msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // A value above int.MaxValue cannot be cast to int without wrapping, so 2147483648
                // would become -2147483648. Such values end the value instead of producing a
                // negative delay.
                if (msg.echoDelay <= int.MaxValue)
                {
                    // This will create value and its UTC. Due to elastic nature
                    // of decoder all composers are also recomposed. Furthermore,
                    // spool file is crated with these said values in event when new
                    // message carries the same value as current exposed value.
                    base.Create(msg.UtcTime, (int)(msg.echoDelay));
                }
                else
                {
                    // The message time is kept, so the gap starts where the unusable delay
                    // arrived.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
