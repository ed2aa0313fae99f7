/*
 * Turns Nokia GPRS, GPRS/EGPRS and GSM RLC/LLC counter messages into downlink RLC throughput and
 * cumulative received-byte outputs. Each of the three handlers reads a running byte counter and
 * subtracts the value kept from the previous message. It passes that delta and the elapsed seconds
 * to NokiaUtility.CalculateNokiaThroughput, together with a history buffer owned by this instance.
 * All three handlers share the last timestamp, last byte count and buffer, so messages of any of
 * these types form one sequence. An all-zero message resets that state, and a GMM attach request
 * re-seeds the timestamp.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// The three dependency attributes match the three Receive filters set up in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.ThroughputRlcDownlinkComposer)]
    [ComposerDependency(MessageIdentity.NokiaGsmRlcLlcDataCounters)]
    [ComposerDependency(MessageIdentity.NokiaGprsDataCounters)]
    [ComposerDependency(MessageIdentity.NokiaGprsAndEgprsDataCounters)]
    [ComposerProducerIdentity(ProducerIdentity.ThroughputRlcUplinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsActiveCellComposer)]
    [ComposerProducerIdentity(ProducerIdentity.ThroughputLlcDownlinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.ThroughputLlcUplinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsChannelComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsMeasurementComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsServingChannelComposer)]
    public class RlcThroughputDownlinkComposer : Shared.RlcThroughputDownlinkComposer
    {
        /// <summary>
        /// Time of day in seconds of the last counter message; 0.0 means none has been seen yet,
        /// which makes the next handler call a baseline-only sample.
        /// </summary>
        private double m_latestTimestampDownlink;
        /// <summary>
        /// Cumulative RLC byte counter from the previous message, subtracted from the next report
        /// to get the bytes moved in between.
        /// </summary>
        private UInt32 m_rlcBytesDownlink;
        /// <summary>
        /// Rate history handed to every CalculateNokiaThroughput call and cleared whenever an
        /// all-zero message is reported out of context.
        /// </summary>
        private ThroughputHistoryBuffer m_RlcDownlinkThroughputHistoryBuffer;

        public RlcThroughputDownlinkComposer()
        {
            m_RlcDownlinkThroughputHistoryBuffer = new ThroughputHistoryBuffer(2);
        }

        protected override IComposerTask OnActivate()
        {
            // Runs the base composer's task alongside three receivers, each accepting one Nokia
            // counter message type by identity and routing it to its handler.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<NokiaGprsAndEgprsDataCounters>(
                        msg => msg.IsMessage(MessageIdentity.NokiaGprsAndEgprsDataCounters),
                        OnNokiaGprsAndEgprsDataCounters),
                    ComposerTaskBuilder.Receive<NokiaGprsDataCounters>(
                        msg => msg.IsMessage(MessageIdentity.NokiaGprsDataCounters),
                        OnNokiaGprsDataCounters),
                    ComposerTaskBuilder.Receive<NokiaGsmRlcLlcDataCounters>(
                        msg => msg.IsMessage(MessageIdentity.NokiaGsmRlcLlcDataCounters),
                        OnNokiaGsmRlcLlcDataCounters)
                });
        }

        /// <summary>
        /// If decoding fails, no state changes and nothing is emitted; otherwise the received-byte
        /// counter comes from rlcReceived.
        /// </summary>
        private void OnNokiaGprsAndEgprsDataCounters(NokiaGprsAndEgprsDataCounters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var messageTime = msg.UtcTime.Time;
                var timeOfDay = messageTime.TimeOfDay;
                // Only the time of day is kept, as seconds: 12:00:01.500 gives 43201.5.
                var currentTimestamp = timeOfDay.TotalMilliseconds / 1000.0;
                var skip = false;

                // First message: the previous sample is set one second earlier and skip is set, so
                // this message only stores the byte baseline and emits no rate.
                if (m_latestTimestampDownlink == 0.0)
                {
                    skip = true;
                    m_latestTimestampDownlink = currentTimestamp - 1.0;
                }

                // All-zero counters reset the baseline to this time and zero bytes, emit an
                // out-of-context marker and clear the history, returning before any rate or byte
                // count is published.
                if (NokiaUtility.IsAllFieldsZero(msg))
                {
                    m_latestTimestampDownlink = currentTimestamp;
                    m_rlcBytesDownlink = 0;

                    CreateRlcThroughputDownlinkOutOfContext(msg.UtcTime);

                    m_RlcDownlinkThroughputHistoryBuffer.Reset();
                    return;
                }

                // Elapsed time is taken before the stored timestamp is overwritten; 43201.5 after
                // 43200.5 gives 1.0 s.
                var timeElapsed = currentTimestamp - m_latestTimestampDownlink;
                m_latestTimestampDownlink = currentTimestamp;

                var reportedBytesRlc = msg.rlcReceived;

                // The subtraction is unsigned, so in an unchecked context a counter that dropped,
                // such as 100 after 300, wraps and the int cast yields -200.
                var deltaValue = (int)(reportedBytesRlc - m_rlcBytesDownlink);
                if (!skip)
                {
                    var bytesPerSecond = NokiaUtility.CalculateNokiaThroughput(m_RlcDownlinkThroughputHistoryBuffer, deltaValue, timeElapsed);
                    // Only non-negative rates are published; the baseline below is updated either
                    // way.
                    if (bytesPerSecond >= 0)
                        CreateRlcThroughputDownlink(msg.UtcTime, new Throughput(bytesPerSecond, Unit.BytesPerSec));
                }

                m_rlcBytesDownlink = reportedBytesRlc;

                // The cumulative count is published for every decoded non-zero message, including
                // the skipped first one.
                CreateRlcBytesReceivedDownlink(msg.UtcTime, (int)reportedBytesRlc);
            }
        }

        /// <summary>
        /// Same sequence as the GPRS/EGPRS handler; only the counter source differs, read through
        /// NokiaUtility.GetReportedBytesRlcDownlink.
        /// </summary>
        private void OnNokiaGprsDataCounters(NokiaGprsDataCounters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var messageTime = msg.UtcTime.Time;
                var timeOfDay = messageTime.TimeOfDay;
                var currentTimestamp = timeOfDay.TotalMilliseconds / 1000.0;
                var skip = false;

                if (m_latestTimestampDownlink == 0.0)
                {
                    skip = true;
                    m_latestTimestampDownlink = currentTimestamp - 1.0;
                }

                if (NokiaUtility.IsAllFieldsZero(msg))
                {
                    m_latestTimestampDownlink = currentTimestamp;
                    m_rlcBytesDownlink = 0;

                    CreateRlcThroughputDownlinkOutOfContext(msg.UtcTime);

                    m_RlcDownlinkThroughputHistoryBuffer.Reset();
                    return;
                }

                var timeElapsed = currentTimestamp - m_latestTimestampDownlink;
                m_latestTimestampDownlink = currentTimestamp;

                var reportedBytesRlc = NokiaUtility.GetReportedBytesRlcDownlink(msg);
                
                var deltaValue = (int)(reportedBytesRlc - m_rlcBytesDownlink);
                if (!skip)
                {
                    var bytesPerSecond = NokiaUtility.CalculateNokiaThroughput(m_RlcDownlinkThroughputHistoryBuffer, deltaValue, timeElapsed);
                    if (bytesPerSecond >= 0)
                        CreateRlcThroughputDownlink(msg.UtcTime, new Throughput(bytesPerSecond, Unit.BytesPerSec));
                }

                m_rlcBytesDownlink = reportedBytesRlc;

                CreateRlcBytesReceivedDownlink(msg.UtcTime, (int)reportedBytesRlc);
            }
        }

        /// <summary>
        /// Same sequence again, with the downlink counter taken as the sum of acknowledged and
        /// unacknowledged RLC received bytes.
        /// </summary>
        private void OnNokiaGsmRlcLlcDataCounters(NokiaGsmRlcLlcDataCounters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var messageTime = msg.UtcTime.Time;
                var timeOfDay = messageTime.TimeOfDay;
                var currentTimestamp = timeOfDay.TotalMilliseconds / 1000.0;
                var skip = false;

                if (m_latestTimestampDownlink == 0.0)
                {
                    skip = true;
                    m_latestTimestampDownlink = currentTimestamp - 1.0;
                }

                if (NokiaUtility.IsAllFieldsZero(msg))
                {
                    m_latestTimestampDownlink = currentTimestamp;
                    m_rlcBytesDownlink = 0;

                    CreateRlcThroughputDownlinkOutOfContext(msg.UtcTime);

                    m_RlcDownlinkThroughputHistoryBuffer.Reset();
                    return;
                }

                var timeElapsed = currentTimestamp - m_latestTimestampDownlink;
                m_latestTimestampDownlink = currentTimestamp;

                var reportedBytesRlc = msg.RLC_ack_received_bytes + msg.RLC_unack_received_bytes;

                var deltaValue = (int)(reportedBytesRlc - m_rlcBytesDownlink);
                if (!skip)
                {
                    var bytesPerSecond = NokiaUtility.CalculateNokiaThroughput(m_RlcDownlinkThroughputHistoryBuffer, deltaValue, timeElapsed);
                    if (bytesPerSecond >= 0)
                        CreateRlcThroughputDownlink(msg.UtcTime, new Throughput(bytesPerSecond, Unit.BytesPerSec));
                }

                m_rlcBytesDownlink = reportedBytesRlc;

                CreateRlcBytesReceivedDownlink(msg.UtcTime, (int)reportedBytesRlc);
            }
        }

        /// <summary>
        /// Setting the timestamp to the attach time means the next counter message is not treated
        /// as first: it gets a rate measured from the attach, against the byte count kept from
        /// before.
        /// </summary>
        protected override void OnGmmAttachRequest(GmmAttachRequest msg)
        {
            var messageTime = msg.UtcTime.Time;
            var timeOfDay = messageTime.TimeOfDay;
            m_latestTimestampDownlink = timeOfDay.TotalMilliseconds / 1000.0;

            base.OnGmmAttachRequest(msg);
        }

        /// <summary>
        /// Returns a new instance with its own zeroed timestamp, counter and history buffer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputDownlinkComposer();
        }
    }
}
