/*
 * Emits streaming received-bytes, downlink throughput, VSQI score and packet-loss values from
 * session reports, but only inside a streaming session opened by a start report and closed by an
 * end report. A shared flag gates the report handler. Both the start handler and the end handler
 * call ResetState, which marks all four values out of context at the message time, so values from
 * one session do not carry over into the next session or past its end.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using Business;
    using Composer;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Data;
    using DataModel;
    using IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class StreamingInformationComposer : NORRIRA.InformationElement.StreamingInformationComposer
    {
        /// <summary>
        /// Raised by a decoded streaming start report and lowered by any end report seen while it
        /// is up.
        /// </summary>
        private bool serviceStartHasOccured;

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
            return new StreamingInformationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalsessionType != null && SessionType.IsSessionTypeStreaming(msg.OptionalsessionType.SessionType))
                {
                    // The reset happens before the flag is set, so a second start without an end
                    // still closes the earlier session's values at the new start time.
                    this.ResetState(msg.UtcTime);
                    this.serviceStartHasOccured = true;
                }
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            if (this.serviceStartHasOccured)
            {
                if (msg.TryDecodeMessage())
                {
                    this.ResetState(msg.UtcTime);
                }

                // Lowered even if decoding fails; in that case no out-of-context markers are
                // written.
                this.serviceStartHasOccured = false;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            // The flag is checked first, so reports outside a session are never decoded.
            if (this.serviceStartHasOccured && msg.TryDecodeMessage())
            {
                // Each optional field is handled on its own; a report carrying only throughput
                // updates only throughput.
                if (msg.OptionalsessionAppBytesReceived != null)
                {
                    this.CreateStreamingReceived(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesReceived.SessionAppBytesReceived, Unit.Byte));
                }

                if (msg.OptionalsessionCurrentThroughputDl != null)
                {
                    this.CreateStreamingThroughput(
                        msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputDl.SessionCurrentThroughputDl, Unit.BitPerSecond));
                }

                if (msg.OptionalstreamingRealTimeVsqiScore != null)
                {
                    // Dividing by 1000.0 yields a floating-point score, so a raw 3500 becomes 3.5
                    // rather than a truncated integer.
                    this.CreateStreamingVsqi(msg.UtcTime, msg.OptionalstreamingRealTimeVsqiScore.StreamingRealTimeVsqiScore / 1000.0);
                }

                if (msg.OptionalsessionCurrentPacketLoss != null)
                {
                    this.CreateStreamingPacketLoss(msg.UtcTime, msg.OptionalsessionCurrentPacketLoss.SessionCurrentPacketLoss);
                }
            }
        }

        /// <summary>
        /// Closes all four streaming values at once at the given time; both the start handler and
        /// the end handler call it.
        /// </summary>
        private void ResetState(UtcTime time)
        {
            this.CreateStreamingReceivedOutOfContext(time);
            this.CreateStreamingThroughputOutOfContext(time);
            this.CreateStreamingVsqiOutOfContext(time);
            this.CreateStreamingPacketLossOutOfContext(time);
        }
    }
}
