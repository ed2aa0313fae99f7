namespace NORRIRA.Refinement.Pesq
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Pesq;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Each message received in OnActivate is listed here as a dependency, and the two producer
    /// identities limit which decoders feed this composer. Keep both lists in step with the Receive
    /// branches.
    /// </summary>
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPesq)]
    [ComposerProducerIdentity(ProducerIdentity.GsmPesq)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    public class AqmAudioChannelTypeDownlinkComposer : Shared.AqmAudioChannelTypeDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Receive is used to await a single message. However, 
            // since this composer task should be capable to loop until 
            // instructed to stop we need to hide within 'choice task'.
            // This composer will then receive an essential message which
            // will break the otherwise endless loop. 

            return ComposerTaskBuilder.Choice(
                // Upon receiving and upon each new occurence of this message,
                // audio channel type will be composed and optionally restored.
                // The implementor has to specify what will happen in event
                // of occurence of this message.
                ComposerTaskBuilder.Receive<PesqReady>(
                    msg => msg.IsMessage(MessageIdentity.PesqReady),
                    (PesqReady msg) => this.OnPesqReady(msg)
                ),

                ComposerTaskBuilder.Receive<ReleaseComplete>(
                    msg => msg.IsMessage(MessageIdentity.ReleaseComplete),
                    (ReleaseComplete msg) => this.OnReleaseComplete(msg)
                ),

                ComposerTaskBuilder.Receive<SynchStatus>(
                    ie => ie.IsMessage(MessageIdentity.SynchStatus),
                    (SynchStatus msg) => this.OnSynchStatus(msg)
                ),

                ComposerTaskBuilder.Receive<ErrorReport>(
                    ie => ie.IsMessage(MessageIdentity.ErrorReport),
                    (ErrorReport msg) => this.OnErrorReport(msg)
                ),


                // Within any call, there is a point in time where both parties start
                // to communicate with each other.
                //ant-nogo: method (base)
                // Since Number of messages can be multiplied by number of available
                // decoders IComposerTask will evlauate this method for each message,
                // instance this.GetHandledProducers(), is returning.
                // This can result in high consumption of this composer and in general
                // will impact sample frequency.
                BaseComposerTask
            );
        }

        /// <summary>
        /// Returns a new instance of this subclass so the default carries these attributes and
        /// handlers rather than the shared base's.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new AqmAudioChannelTypeDownlinkComposer();
        }

        /// <summary>
        /// PesqReady's payload is never read, so it is not decoded. Every occurrence marks the
        /// channel as voice at the message time.
        /// </summary>
        private void OnPesqReady(PesqReady msg)
        {
            base.CreateIfChanged(msg.UtcTime, MediaBearerType.Voice);
        }

        /// <summary>
        /// A released call ends the current channel type, and this message is not decoded either.
        /// </summary>
        private void OnReleaseComplete(ReleaseComplete msg)
        {
            base.CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Only a decoded status with synchState 0 ends the value. Other states and undecodable
        /// messages leave it unchanged.
        /// </summary>
        private void OnSynchStatus(SynchStatus msg)
        {
            if (msg.TryDecodeMessage() && msg.synchState == 0)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Any error report that decodes ends the value, whatever it reports.
        /// </summary>
        private void OnErrorReport(ErrorReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
