namespace NORRIRA.Refinement.Pesq
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Unlike the attenuation, delay and power composers, only EchoReady feeds this value. The
    /// producer attributes restrict it to the two listed producers.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.GsmPesq)]
    [ComposerDependency(MessageIdentity.EchoReady)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPesq)]
    public class AqmEchoCorrelationComposer : Shared.AqmEchoCorrelationComposer
    {
        public AqmEchoCorrelationComposer()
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
                 // value echo correlation will be composed and optionally restored.
                 // The implementor has to specify what will happen in event
                 // of occurence of this message.
                ComposerTaskBuilder.Receive<EchoReady>
                (
                    msg => msg.IsMessage(MessageIdentity.EchoReady),
                    (EchoReady msg) => this.OnEchoReady(msg)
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
        /// handler.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmEchoCorrelationComposer();
        }

        /// <summary>
        /// The raw correlation is scaled by 1/10000 as a double, so 9876 becomes 0.9876 and 10000
        /// becomes 1.0. A message that fails to decode leaves the value unchanged.
        /// </summary>
        private void OnEchoReady(EchoReady msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // This will create value and its UTC. Due to elastic nature
                // of decoder all composers are also recomposed. Furthermore,
                // spool file is crated with these said values in event when new
                // message carries the same value as current exposed value.
                base.Create(msg.UtcTime, msg.echoCorrelation / 10000d);
            }
        }
    }
}
