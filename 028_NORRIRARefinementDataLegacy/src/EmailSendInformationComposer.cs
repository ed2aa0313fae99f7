/*
 * Tracks email-send sessions and turns the uploaded byte counts and uplink throughput in session
 * reports into email-send records. Its control flow matches the receive composer: a decoded start
 * report of type EmailSend sets a private flag, session reports only produce records while it is
 * set, and an end report emits the three out-of-context records at its time before clearing it.
 * Sent bytes and uplink fields are read here, where the receive side reads received bytes and
 * downlink fields.
 */
using System;
using System.Workflow.ComponentModel;
using Messages = NORRIRA.Decoder.Messages;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class EmailSendInformationComposer : NORRIRA.InformationElement.EmailSendInformationComposer
    {
        /// <summary>
        /// Only the EmailSend start handler sets this flag, and only the end handler clears it, so
        /// session reports outside such a window are ignored.
        /// </summary>
        private bool m_sessionActive = false;

        protected override IComposerTask OnActivate()
        {
            // Three receive branches, one per dependent message identity, each routing a matching
            // message to its handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.SessionStartReport), OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionReport>(msg => msg.IsMessage(MessageIdentity.SessionReport), OnSessionReport)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EmailSendInformationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            // Decoding must succeed and the optional type must be present before the type is
            // compared. Any other type leaves the flag unchanged.
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null)
                if (msg.OptionalsessionType.SessionType== Messages.SharedUtility.SessionType.EmailSend)
                    this.m_sessionActive = true;
        }
        private void OnSessionEndReport(SessionEndReport msg)
        {
            if (this.m_sessionActive)
            {
                if(msg.TryDecodeMessage())
                {
                   this.CreateEmailSendSentOutOfContext(msg.UtcTime);
                   this.CreateEmailSendThroughputOutOfContext(msg.UtcTime);
                   this.CreateEmailSendAverageThroughputOutOfContext(msg.UtcTime);
                }
                // This is reached whether or not decoding succeeded, so an undecodable end still
                // ends the session, only without the out-of-context records.
                this.m_sessionActive = false;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            if (this.m_sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    // Check For Optional Fields
                    if (msg.OptionalsessionAppBytesSent != null)
                        this.CreateEmailSendSent(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesSent.SessionAppBytesSent, Unit.Byte));

                    // The uplink current throughput is passed through as kbit/s, with no
                    // conversion.
                    if (msg.OptionalsessionCurrentThroughputUl != null)
                        this.CreateEmailSendThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputUl.SessionCurrentThroughputUl, Unit.KbitPerSecond));

                    // The mean throughput is also taken as kbit/s. A report may carry any subset
                    // of these three fields, and each present one yields its own record.
                    if (msg.OptionalsessionAppMeanThroughputUl != null)
                        this.CreateEmailSendAverageThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionAppMeanThroughputUl.SessionAppMeanThroughputUl, Unit.KbitPerSecond));
                }

            }
        }


    }
}
