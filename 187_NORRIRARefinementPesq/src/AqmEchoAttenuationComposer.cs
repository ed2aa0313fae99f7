namespace NORRIRA.Refinement.Pesq
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Both EchoReady and AqmTalkReport feed this one value, and each handler does its own scaling.
    /// A change to one source's scaling should be matched in the other.
    /// </summary>
    [ComposerDependency(MessageIdentity.EchoReady)]
    [ComposerDependency(MessageIdentity.AqmTalkReport)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPesq)]
    [ComposerProducerIdentity(ProducerIdentity.GsmPesq)]
    public class AqmEchoAttenuationComposer : Shared.AqmEchoAttenuationComposer
    {
        public AqmEchoAttenuationComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Receive is used to await a single message. However, 
            // since this composer task should be capable to loop until 
            // instructed to stop we need to hide within 'choice task'.
            // This composer will then receive an essential message which
            // will break the otherwise endless loop. 

            return ComposerTaskBuilder.Choice(   
                // Upon receiving and upon each new occurence of this message,
                // value echo attenuation will be composed and optionally restored.
                // The implementor has to specify what will happen in event
                // of occurence of this message.
                ComposerTaskBuilder.Receive<EchoReady> (
                    msg => msg.IsMessage(MessageIdentity.EchoReady),
                    (EchoReady  msg) => this.OnEchoReady(msg)
                ),

                ComposerTaskBuilder.Receive<AqmTalkReport> (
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
            return new AqmEchoAttenuationComposer();
        }

        /// <summary>
        /// The talk report's attenuation is passed on as decoded, with no scaling. A report that
        /// fails to decode produces nothing.
        /// </summary>
        private void OnAqmTalkReport(AqmTalkReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This will create value and its UTC. Due to elastic nature
                // of decoder all composers are also recomposed. Furthermore,
                // spool file is crated with these said values in event when new
                // message carries the same value as current exposed value.
                base.Create(msg.UtcTime, msg.EchoAttenuation.Value);
            }
        }

        /// <summary>
        /// The raw field is divided by 10000 in double arithmetic, so 12345 gives 1.2345. An
        /// integer divisor would drop the fraction and give 1.
        /// </summary>
        private void OnEchoReady(EchoReady msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // This will create value and its UTC. Due to elastic nature
                // of decoder all composers are also recomposed. Furthermore,
                // spool file is crated with these said values in event when new
                // message carries the same value as current exposed value.
                base.Create(msg.UtcTime, msg.echoAttenuation / 10000d);
            }
        }
    }
}
