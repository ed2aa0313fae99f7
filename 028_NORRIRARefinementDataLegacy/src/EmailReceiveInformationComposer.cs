/*
 * Tracks email-receive sessions and turns the downloaded byte counts and downlink throughput in
 * session reports into email-receive records. A start report whose decoded session type is
 * EmailReceive raises a private flag. Session reports only become records while that flag is up.
 * An end report emits the out-of-context form of all three records at its own time and then lowers
 * the flag. The flag is the only state, so each instance relies on start, reports and end arriving
 * in that order.
 */
using System;
using System.Workflow.ComponentModel;
using Messages = NORRIRA.Decoder.Messages;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class EmailReceiveInformationComposer : NORRIRA.InformationElement.EmailReceiveInformationComposer
    {
        /// <summary>
        /// True from an accepted EmailReceive start report until the next end report. It is false
        /// in each new instance, including those made by OnCreateDefault.
        /// </summary>
        private bool sessionActive;
        protected override IComposerTask OnActivate()
        {
            // Offers three receive branches, each filtered by message identity and bound to its
            // handler below.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.SessionStartReport), OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
                ComposerTaskBuilder.Receive<SessionReport>(msg => msg.IsMessage(MessageIdentity.SessionReport), OnSessionReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EmailReceiveInformationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            // A start of another session type, or one that fails to decode, leaves the flag as it
            // was, so an already active session stays active.
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null && msg.OptionalsessionType.SessionType == Messages.SharedUtility.SessionType.EmailReceive)
            {
                this.sessionActive = true;
            }
        }
        private void OnSessionEndReport(SessionEndReport msg)
        {
            if (this.sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    this.CreateEmailReceiveReceivedOutOfContext(msg.UtcTime);
                    this.CreateEmailReceiveThroughputOutOfContext(msg.UtcTime);
                    this.CreateEmailReceiveAverageThroughputOutOfContext(msg.UtcTime);
                }
                // The flag is cleared even when the end report fails to decode; the session then
                // closes with no out-of-context records.
                this.sessionActive = false;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            if (this.sessionActive && msg.TryDecodeMessage())
            {
                // Each optional field is checked on its own, so a report carrying only some fields
                // yields only those records. The byte count becomes a byte FileSize, and both
                // downlink throughputs are taken as already in kbit/s.
                if (msg.OptionalsessionAppBytesReceived != null)
                    this.CreateEmailReceiveReceived(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesReceived.SessionAppBytesReceived, Unit.Byte));
                if (msg.OptionalsessionCurrentThroughputDl != null)
                    this.CreateEmailReceiveThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputDl.SessionCurrentThroughputDl, Unit.KbitPerSecond));
                if (msg.OptionalsessionAppMeanThroughputDl != null)
                    this.CreateEmailReceiveAverageThroughput(msg.UtcTime, new Throughput(msg.OptionalsessionAppMeanThroughputDl.SessionAppMeanThroughputDl, Unit.KbitPerSecond));
            }
        }
    }
}
