/*
 * Produces email-send, email-receive and WAP transfer times from the duration carried in session
 * reports, choosing which one by the type of the session opened by the last start report. The
 * session type is kept in one field: the start handler sets it, the report handler reads it, and
 * the end handler clears it after marking all three transfer times out of context. HTTP, FTP and
 * streaming sessions are recorded too, so they gate reports and are closed by end reports, but
 * their reports produce no transfer time.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using Business;
    using Composer;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Data;
    using IdentityRepository;

    using TimeSpan = System.TimeSpan;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class TransferTimesComposer : NORRIRA.InformationElement.TransferTimesComposer
    {
        /// <summary>
        /// Null means no session is open; otherwise its Type picks the transfer time written for
        /// each report.
        /// </summary>
        private SessionType activeSession;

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
            return new TransferTimesComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A start report whose type matches none of the branches leaves the field as it
                // was.
                if (msg.OptionalsessionType != null)
                {
                    // FTP is folded into Http, so later code cannot tell the two apart.
                    if (msg.OptionalsessionType.SessionType == (int)SessionType.SessionTypeValue.Http ||
                        msg.OptionalsessionType.SessionType == (int)SessionType.SessionTypeValue.Ftp)
                    {
                        this.activeSession = new SessionType(SessionType.SessionTypeValue.Http);
                    }
                    else if (msg.OptionalsessionType.SessionType == (int)SessionType.SessionTypeValue.EmailReceive)
                    {
                        this.activeSession = new SessionType(SessionType.SessionTypeValue.EmailReceive);
                    }
                    else if (msg.OptionalsessionType.SessionType == (int)SessionType.SessionTypeValue.EmailSend)
                    {
                        this.activeSession = new SessionType(SessionType.SessionTypeValue.EmailSend);
                    }
                    else if (msg.OptionalsessionType.SessionType == (int)SessionType.SessionTypeValue.Wap)
                    {
                        this.activeSession = new SessionType(SessionType.SessionTypeValue.Wap);
                    }
                    else if (SessionType.IsSessionTypeStreaming(msg.OptionalsessionType.SessionType))
                    {
                        this.activeSession = new SessionType(SessionType.SessionTypeValue.Streaming);
                    }
                }
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // End reports that arrive while no session is open are not decoded.
            if (this.activeSession != null)
            {
                if (msg.TryDecodeMessage())
                {
                    // All three are marked out of context regardless of which session type was
                    // open.
                    this.CreateEmailReceiveTransferTimeOutOfContext(msg.UtcTime);
                    this.CreateEmailSendTransferTimeOutOfContext(msg.UtcTime);
                    this.CreateWapTransferTimeOutOfContext(msg.UtcTime);
                }

                // Cleared even if decoding fails, which ends the session without the markers.
                this.activeSession = null;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            if (this.activeSession == null)
            {
                return;
            }

            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // Without a duration there is nothing to emit for any session type.
            if (msg.OptionalsessionDuration == null)
            {
                return;
            }

            // Only three session types have a case; Http and Streaming sessions fall out of the
            // switch and emit nothing. For an EmailSend session with a duration of 4, an EmailSend
            // transfer time of 4 seconds is written.
            switch (this.activeSession.Type)
            {
                case SessionType.SessionTypeValue.EmailSend:
                    this.CreateEmailSendTransferTime(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
                    break;
                case SessionType.SessionTypeValue.EmailReceive:
                    this.CreateEmailReceiveTransferTime(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
                    break;
                case SessionType.SessionTypeValue.Wap:
                    this.CreateWapTransferTime(msg.UtcTime, new Duration(TimeSpan.FromSeconds(msg.OptionalsessionDuration.SessionDuration)));
                    break;
            }
        }
    }
}
