/*
 * Turns session reports into streaming duration values, but only between a start report naming a
 * streaming session type and the next end report. The three handlers set up in OnActivate share
 * one flag: the start handler raises it, the end handler lowers it after emitting an
 * out-of-context marker, and the report handler drops every message while it is down.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using Business;
    using Composer;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Data;
    using IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class StreamingDurationComposer : NORRIRA.InformationElement.StreamingDurationComposer
    {
        /// <summary>
        /// True from a decoded streaming start report until the next end report; a start report of
        /// any other type leaves it unchanged.
        /// </summary>
        private bool activeSession;

        /// <summary>
        /// Each receiver pairs a message-identity test with the handler that consumes that message
        /// type.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.SessionStartReport), OnSessionStartReport),
                    ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
                    ComposerTaskBuilder.Receive<SessionReport>(msg => msg.IsMessage(MessageIdentity.SessionReport), OnSessionReport));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StreamingDurationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalsessionType != null && SessionType.IsSessionTypeStreaming(msg.OptionalsessionType.SessionType))
                {
                    this.activeSession = true;
                }
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // End reports that arrive outside a streaming session are ignored without being
            // decoded.
            if (this.activeSession)
            {
                if (msg.TryDecodeMessage())
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }

                // Cleared even when decoding fails, so a bad end report still closes the session,
                // just without the out-of-context marker.
                this.activeSession = false;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            if (this.activeSession == false)
            {
                return;
            }

            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // Reports without a duration produce nothing; a duration of 12 becomes a 12-second
            // Duration stamped with the report's time.
            if (msg.OptionalsessionDuration != null)
            {
                this.Create(msg.UtcTime, new Duration(System.TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
            }
        }
    }
}
