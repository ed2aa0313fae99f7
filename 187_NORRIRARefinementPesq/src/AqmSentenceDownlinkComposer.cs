namespace NORRIRA.Refinement.Pesq
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The sentence comes from two messages. Both are formatted as invariant-culture text, so the
    /// same number from either source gives the same string for CreateIfChanged to compare.
    /// </summary>
    [ComposerDependency(MessageIdentity.PesqAqmReport)]
    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPesq)]
    [ComposerProducerIdentity(ProducerIdentity.GsmPesq)]
    public class AqmSentenceDownlinkComposer : Shared.AqmSentenceDownlinkComposer
    {
        public AqmSentenceDownlinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                // Upon receiving and upon each new occurence of this message,
                // value sentence will be composed and optionally restored.
                // The implementor has to specify what will happen in event
                // of occurence of this message.
                ComposerTaskBuilder.Receive<PesqReady>
                (
                    msg => msg.IsMessage(MessageIdentity.PesqReady),
                    (PesqReady msg) => this.OnPesqReady(msg)
                ),

                ComposerTaskBuilder.Receive<PesqAqmReport>
                (
                    msg => msg.IsMessage(MessageIdentity.PesqAqmReport),
                    (PesqAqmReport msg) => this.OnPesqAqmReport(msg)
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
            return new AqmSentenceDownlinkComposer();
        }

        /// <summary>
        /// The report's Reference is used as the sentence number, with no range check, unlike the
        /// PesqReady path.
        /// </summary>
        private void OnPesqAqmReport(PesqAqmReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This will create value and its UTC. Due to elastic nature
                // of decoder all composers are also recomposed. Furthermore,
                // spool file is crated with these said values in event when new
                // message carries the same value as current exposed value.
                base.CreateIfChanged(msg.UtcTime, msg.Reference.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// A PesqReady that fails to decode leaves the current sentence unchanged.
        /// </summary>
        private void OnPesqReady(PesqReady msg)
        {
            if (msg.TryDecodeMessage() == true)
            {
                // uint.MaxValue (4294967295) is never published as a sentence. It ends the current
                // value instead.
                if (msg.sentence != uint.MaxValue)
                {
                    // This will create value and its UTC. Due to elastic nature
                    // of decoder all composers are also recomposed. Furthermore,
                    // spool file is crated with these said values in event when new
                    // message carries the same value as current exposed value.
                    base.CreateIfChanged(msg.UtcTime, msg.sentence.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
