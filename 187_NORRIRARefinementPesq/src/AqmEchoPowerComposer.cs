namespace NORRIRA.Refinement.Pesq
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Both messages feed the echo power. Only the talk report path checks the range.
    /// </summary>
    [ComposerDependency(MessageIdentity.EchoReady)]
    [ComposerDependency(MessageIdentity.AqmTalkReport)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPesq)]
    [ComposerProducerIdentity(ProducerIdentity.GsmPesq)]
    public class AqmEchoPowerComposer : Shared.AqmEchoPowerComposer
    {
        public AqmEchoPowerComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (  
                ComposerTaskBuilder.Receive<EchoReady>
                (
                    msg => msg.IsMessage(MessageIdentity.EchoReady),
                    (EchoReady  msg) => this.OnEchoReady(msg)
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
            return new AqmEchoPowerComposer();
        }

        private void OnAqmTalkReport(AqmTalkReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // 255 (byte.MaxValue) and anything above end the value, so only 0 to 254 are
                // published from the talk report.
                if (msg.EchoPower < byte.MaxValue)
                {
                    // This will create value and its UTC. Due to elastic nature
                    // of decoder all composers are also recomposed. Furthermore,
                    // spool file is crated with these said values in event when new
                    // message carries the same value as current exposed value.
                    base.Create(msg.UtcTime, msg.EchoPower);
                }
                else
                {
                    // An out-of-range power still moves the timeline forward at the message time
                    // rather than being dropped.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// The EchoReady value is cast to byte, so it is published in the same 0 to 255 range as
        /// the talk report path.
        /// </summary>
        private void OnEchoReady(EchoReady msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // This will create value and its UTC. Due to elastic nature
                // of decoder all composers are also recomposed. Furthermore,
                // spool file is crated with these said values in event when new
                // message carries the same value as current exposed value.
                base.Create(msg.UtcTime, (byte)msg.echoPower);
            }
        }
    }
}
