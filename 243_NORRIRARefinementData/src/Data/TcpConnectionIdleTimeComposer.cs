/*
 * Turns each TCP connection idle time message into an idle time information element. The
 * activation task listens only for messages with the TcpConnectionIdleTime identity. Each one that
 * decodes is passed, with its timestamp and duration, to the inherited creator.
 */
namespace NORRIRA.Refinement.Data.Data
{
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// TcpConnectionIdleTimeComposer
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.TcpConnectionIdleTime)]
    public class TcpConnectionIdleTimeComposer : NORRIRA.InformationElement.TcpConnectionIdleTimeComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>return IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // The choice holds a single branch and no inherited task, so this composer reacts to
            // nothing but these messages.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TcpConnectionIdleTimeMessage>(
                msg => msg.IsMessage(MessageIdentity.TcpConnectionIdleTime), this.OnTcpConnectionIdleTimeMessage));
        }

        /// <summary>
        /// On Create Default
        /// </summary>
        /// <returns>return NORRIRA.Domain.Refinement.IComposer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TcpConnectionIdleTimeComposer();
        }

        /// <summary>
        /// On Tcp ConnectionIdleTimeMessageMessage
        /// </summary>
        /// <param name="msg">TcpConnectionIdleTimeMessage</param>
        private void OnTcpConnectionIdleTimeMessage(TcpConnectionIdleTimeMessage msg)
        {
            // A message that fails to decode is dropped silently, and no element, not even an
            // out-of-context one, is produced for it.
            if (msg.TryDecodeMessage())
            {
                this.CreateTcpConnectionIdleTime(msg.UtcTime, msg.Duration);
            }
        }
    }
}
