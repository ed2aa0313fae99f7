/*
 * Forwards the received value of each streaming message that decodes successfully as an internal
 * streaming-received element, stamped with the message's UTC time; messages that fail to decode
 * are dropped without output.
 */
namespace NORRIRA.Refinement.Data.Internal
{
    #region Imports
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.InformationElement;
    #endregion

    #region Composer
    /// <summary>
    /// Composer producing internal information element for streaming received.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.StreamingMessage)]
    public class InternalStreamingReceivedComposer : NORRIRA.InformationElement.InternalStreamingReceivedComposer
    {
        #region Methods
        /// <summary>
        /// Only messages whose identity is StreamingMessage reach the handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<StreamingMessage>(
                msg => msg.IsMessage(MessageIdentity.StreamingMessage),
                this.OnStreamingMessage);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalStreamingReceivedComposer();
        }

        private void OnStreamingMessage(StreamingMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Create is inherited; the received value is passed on without any range or null
                // check here.
                this.Create(msg.UtcTime, msg.Received);
            }
        }
        #endregion
    }
    #endregion
}
