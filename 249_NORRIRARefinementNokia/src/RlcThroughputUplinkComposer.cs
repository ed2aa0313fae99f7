/*
 * Derives uplink RLC throughput and a cumulative sent-byte count from the same three Nokia counter
 * message types that the downlink composer uses. Whichever message arrives, its handler turns the
 * time of day into seconds, takes the sent-byte counter and subtracts the previously stored value.
 * The resulting delta and elapsed time go, with this instance's history buffer, into
 * NokiaUtility.CalculateNokiaThroughput. Timestamp, counter and buffer are shared across the
 * handlers, so mixed message types continue one series; all-zero counters and GMM attach requests
 * reset parts of it.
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
    /// The dependency attributes list exactly the three message identities filtered in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.ThroughputRlcUplinkComposer)]
    [ComposerDependency(MessageIdentity.NokiaGprsDataCounters)]
    [ComposerDependency(MessageIdentity.NokiaGsmRlcLlcDataCounters)]
    [ComposerDependency(MessageIdentity.NokiaGprsAndEgprsDataCounters)]
    [ComposerProducerIdentity(ProducerIdentity.ThroughputRlcDownlinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsActiveCellComposer)]
    [ComposerProducerIdentity(ProducerIdentity.ThroughputLlcDownlinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.ThroughputLlcUplinkComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsChannelComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsMeasurementComposer)]
    [ComposerProducerIdentity(ProducerIdentity.GprsServingChannelComposer)]
    public class RlcThroughputUplinkComposer : Shared.RlcThroughputUplinkComposer
    {
        /// <summary>
        /// Seconds since midnight of the last accepted counter message; the value 0.0 is read as no
        /// earlier sample.
        /// </summary>
        private double m_latestTimestampUplink;
        /// <summary>
        /// Sent-byte counter from the previous message, the baseline for the next delta.
        /// </summary>
        private UInt32 m_rlcBytesUplink;
        /// <summary>
        /// History passed into every uplink rate calculation and cleared on all-zero counters.
        /// </summary>
        private ThroughputHistoryBuffer m_RlcUplinkThroughputHistoryBuffer;

        public RlcThroughputUplinkComposer()
        {
            m_RlcUplinkThroughputHistoryBuffer = new ThroughputHistoryBuffer(2);
        }

        protected override IComposerTask OnActivate()
        {
            // The base task stays active alongside the three counter receivers, so base handling
            // such as the GMM attach override keeps running.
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
        /// Handles a GPRS/EGPRS counter message whose sent bytes are read from rlcSent; nothing
        /// happens if decoding fails.
        /// </summary>
        private void OnNokiaGprsAndEgprsDataCounters(NokiaGprsAndEgprsDataCounters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var messageTime = msg.UtcTime.Time;
                var timeOfDay = messageTime.TimeOfDay;
                // Example: 08:30:00.250 becomes 30600.25 seconds.
                var currentTimestamp = timeOfDay.TotalMilliseconds / 1000.0;
                var skip = false;

                // With no earlier sample, elapsed is primed to one second and skip suppresses the
                // rate, so only the baseline is stored and the byte count is published.
                if (m_latestTimestampUplink == 0.0)
                {
                    skip = true;
                    m_latestTimestampUplink = currentTimestamp - 1.0;
                }

                // On an all-zero report, the baseline moves to now and zero bytes and an
                // out-of-context marker is emitted. The history is cleared and the handler returns
                // without publishing a byte count.
                if (NokiaUtility.IsAllFieldsZero(msg))
                {
                    m_latestTimestampUplink = currentTimestamp;
                    m_rlcBytesUplink = 0;

                    CreateRlcThroughputUplinkOutOfContext(msg.UtcTime);
                
                    m_RlcUplinkThroughputHistoryBuffer.Reset();
                    return;
                }

                // Computed before the overwrite below; 30601.25 after 30600.25 gives 1.0 s.
                var timeElapsed = currentTimestamp - m_latestTimestampUplink;
                m_latestTimestampUplink = currentTimestamp;

                var reportedBytesRlc = msg.rlcSent;

                // Unsigned difference then int cast: a counter going from 500 to 200 wraps and,
                // unchecked, becomes -300.
                var deltaValue = (int)(reportedBytesRlc - m_rlcBytesUplink);
                if (!skip)
                {
                    var bytesPerSecond = NokiaUtility.CalculateNokiaThroughput(m_RlcUplinkThroughputHistoryBuffer, deltaValue, timeElapsed);
                    // A negative rate is dropped, but the counter baseline still advances.
                    if (bytesPerSecond >= 0)
                        CreateRlcThroughputUplink(msg.UtcTime, new Throughput(bytesPerSecond, Unit.BytesPerSec));
                }

                m_rlcBytesUplink = reportedBytesRlc;

                CreateRlcBytesSentUplink(msg.UtcTime, (int)reportedBytesRlc);
            }
        }

        /// <summary>
        /// Same flow as the GPRS/EGPRS handler, with the counter obtained from
        /// NokiaUtility.GetReportedBytesRlcUplink.
        /// </summary>
        private void OnNokiaGprsDataCounters(NokiaGprsDataCounters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var messageTime = msg.UtcTime.Time;

                var timeOfDay = messageTime.TimeOfDay;
                var currentTimestamp = timeOfDay.TotalMilliseconds / 1000.0;
                var skip = false;

                if (m_latestTimestampUplink == 0.0)
                {
                    skip = true;
                    m_latestTimestampUplink = currentTimestamp - 1.0;
                }

                if (NokiaUtility.IsAllFieldsZero(msg))
                {
                    m_latestTimestampUplink = currentTimestamp;
                    m_rlcBytesUplink = 0;

                    CreateRlcThroughputUplinkOutOfContext(msg.UtcTime);

                    m_RlcUplinkThroughputHistoryBuffer.Reset();
                    return;
                }

                var timeElapsed = currentTimestamp - m_latestTimestampUplink;
                m_latestTimestampUplink = currentTimestamp;

                var reportedBytesRlc = NokiaUtility.GetReportedBytesRlcUplink(msg);
                
                var deltaValue = (int)(reportedBytesRlc - m_rlcBytesUplink);
                if (!skip)
                {
                    var bytesPerSecond = NokiaUtility.CalculateNokiaThroughput(m_RlcUplinkThroughputHistoryBuffer, deltaValue, timeElapsed);
                    if (bytesPerSecond >= 0)
                        CreateRlcThroughputUplink(msg.UtcTime, new Throughput(bytesPerSecond, Unit.BytesPerSec));
                }

                m_rlcBytesUplink = reportedBytesRlc;

                CreateRlcBytesSentUplink(msg.UtcTime, (int)reportedBytesRlc);
            }
        }

        /// <summary>
        /// Same flow, with the sent counter being acknowledged plus unacknowledged RLC sent bytes.
        /// </summary>
        private void OnNokiaGsmRlcLlcDataCounters(NokiaGsmRlcLlcDataCounters msg)
        {
            if (msg.TryDecodeMessage())
            {
                var messageTime = msg.UtcTime.Time;
                var timeOfDay = messageTime.TimeOfDay;
                var currentTimestamp = timeOfDay.TotalMilliseconds / 1000.0;
                var skip = false;

                if (m_latestTimestampUplink == 0.0)
                {
                    skip = true;
                    m_latestTimestampUplink = currentTimestamp - 1.0;
                }

                if (NokiaUtility.IsAllFieldsZero(msg))
                {
                    m_latestTimestampUplink = currentTimestamp;
                    m_rlcBytesUplink = 0;

                    CreateRlcThroughputUplinkOutOfContext(msg.UtcTime);

                    m_RlcUplinkThroughputHistoryBuffer.Reset();
                    return;
                }

                var timeElapsed = currentTimestamp - m_latestTimestampUplink;
                m_latestTimestampUplink = currentTimestamp;

                var reportedBytesRlc = msg.RLC_ack_sent_bytes + msg.RLC_unack_sent_bytes;

                var deltaValue = (int)(reportedBytesRlc - m_rlcBytesUplink);
                if (!skip)
                {
                    var bytesPerSecond = NokiaUtility.CalculateNokiaThroughput(m_RlcUplinkThroughputHistoryBuffer, deltaValue, timeElapsed);
                    if (bytesPerSecond >= 0)
                        CreateRlcThroughputUplink(msg.UtcTime, new Throughput(bytesPerSecond, Unit.BytesPerSec));
                }

                m_rlcBytesUplink = reportedBytesRlc;

                CreateRlcBytesSentUplink(msg.UtcTime, (int)reportedBytesRlc);
            }
        }

        /// <summary>
        /// Re-seeds the timestamp at attach so the following counter message yields a rate from the
        /// attach time, using the sent-byte count stored before.
        /// </summary>
        protected override void OnGmmAttachRequest(GmmAttachRequest msg)
        {
            var messageTime = msg.UtcTime.Time;
            var timeOfDay = messageTime.TimeOfDay;
            m_latestTimestampUplink = timeOfDay.TotalMilliseconds / 1000.0;

            base.OnGmmAttachRequest(msg);
        }

        /// <summary>
        /// Fresh instance with its own empty uplink state.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputUplinkComposer();
        }
    }
}
