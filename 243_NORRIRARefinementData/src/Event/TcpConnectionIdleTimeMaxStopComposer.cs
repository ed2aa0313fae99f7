/*
 * Forwards two TCP message kinds to the base class as idle-time events. A stop message goes to
 * CreateStopIdleTime, and a max-idle-exceeded message goes to CreateExceededIdleTime. Each carries
 * the message's duration paired with its session identity and is stamped with the message time.
 * The class keeps no state between messages.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerDependency(MessageIdentity.TCPConnectionIdleTimeStop)]
    [ComposerDependency(MessageIdentity.TCPConnectionMaxIdleTimeExceeded)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class TcpConnectionIdleTimeMaxStopComposer: NORRIRA.InformationElement.TcpConnectionIdleTimeStopComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TcpConnectionIdleTimeStopMessage>(
                    msg => msg.IsMessage(MessageIdentity.TCPConnectionIdleTimeStop), OnTcpConnectionIdleTimeStopMessage),
                ComposerTaskBuilder.Receive<TcpConnectionMaxIdleTimeExceededMessage>(
                    msg => msg.IsMessage(MessageIdentity.TCPConnectionMaxIdleTimeExceeded), OnTcpConnectionMaxIdleTimeExceededMessage));
        }

        /// <summary>
        /// Returns a new instance of this subclass rather than of the base composer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TcpConnectionIdleTimeMaxStopComposer();
        }

        private void OnTcpConnectionIdleTimeStopMessage(TcpConnectionIdleTimeStopMessage msg)
        {
            // A message that fails to decode produces no stop event.
            if (msg.TryDecodeMessage())
                base.CreateStopIdleTime(msg.UtcTime, new DurationAndSessionIdentity(msg.Duration, msg.SessionIdentity));
        }

        private void OnTcpConnectionMaxIdleTimeExceededMessage(TcpConnectionMaxIdleTimeExceededMessage msg)
        {
            // A message that fails to decode produces no exceeded event. The duration and session
            // identity are taken straight from the message.
            if (msg.TryDecodeMessage())
                base.CreateExceededIdleTime(msg.UtcTime, new DurationAndSessionIdentity(msg.Duration, msg.SessionIdentity));
        }
    }
}
