/*
 * Converts cumulative LLC byte counters from three kinds of decoded counter reports into uplink
 * throughput values and sent-byte totals. The structure mirrors the downlink composer: OnActivate
 * routes each message by identity, and the counter handlers share a timestamp, a byte baseline and
 * a history buffer. Each handler subtracts the previous total, hands the difference and the
 * elapsed seconds to NokiaUtility.CalculateNokiaThroughput, and then stores the new total.
 * All-zero reports and GMM attach requests clear the baseline and emit out-of-context values.
 */
using System.Workflow.ComponentModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using GmmAttachRequest = NORRIRA.Decoder.Messages.L3.GmmAttachRequest;
using NokiaDataThroughput = NORRIRA.Business.Throughput;
using NokiaGsmRlcLlcDataCounters = NORRIRA.Decoder.Messages.Nokia.NokiaGsmRlcLlcDataCounters;
using NokiaGprsAndEgprsDataCounters = NORRIRA.Decoder.Messages.Nokia.NokiaGprsAndEgprsDataCounters;
using NokiaGprsDataCounters = NORRIRA.Decoder.Messages.Nokia.NokiaGprsDataCounters;

namespace NORRIRA.Refinement.Nokia
{
	/// <summary>
	/// The ComposerDependency entries name exactly the four identities that OnActivate receives.
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)4086)]
	[ComposerProducerIdentity((ProducerIdentity)4094)]
	[ComposerProducerIdentity((ProducerIdentity)8201)]
	[ComposerProducerIdentity((ProducerIdentity)4087)]
	[ComposerDependency((MessageIdentity)2049)]
	[ComposerProducerIdentity((ProducerIdentity)4080)]
	[ComposerProducerIdentity((ProducerIdentity)8203)]
	[ComposerProducerIdentity((ProducerIdentity)8212)]
	[ComposerProducerIdentity((ProducerIdentity)4081)]
	[ComposerDependency((MessageIdentity)38248)]
	[ComposerDependency((MessageIdentity)33548)]
	[ComposerDependency((MessageIdentity)38176)]
	public class LlcThroughputUplinkComposer : NORRIRA.InformationElement.LlcThroughputUplinkComposer
	{
		/// <summary>
		/// Time of day, in seconds, of the last uplink report. A value of 0.0 tells the handlers
		/// that no report has been seen yet.
		/// </summary>
		private double m_latestTimestampUplink;

		/// <summary>
		/// The previous cumulative sent-byte total, used as the baseline for the next delta.
		/// </summary>
		private uint m_llcBytesUplink;

		private ThroughputHistoryBuffer m_llcUplinkThroughputHistoryBuffer;

		public LlcThroughputUplinkComposer()
		{
			// The history buffer is created with 2. CalculateNokiaThroughput receives it with
			// every delta, and it is reset whenever counting restarts.
			m_llcUplinkThroughputHistoryBuffer = new ThroughputHistoryBuffer(2);
		}

		protected override IComposerTask OnActivate()
		{
			// The four receive tasks are distinguished only by message identity, and they all feed
			// the same shared uplink state.
			return ComposerTaskBuilder.Choice(new IComposerTask[4]
			{
				ComposerTaskBuilder.Receive<NokiaGprsAndEgprsDataCounters>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)38248), new ComposerHandler<NokiaGprsAndEgprsDataCounters>(OnNokiaGprsAndEgprsDataCountersMessage)),
				ComposerTaskBuilder.Receive<NokiaGprsDataCounters>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)33548), new ComposerHandler<NokiaGprsDataCounters>(OnNokiaGprsDataCountersMessage)),
				ComposerTaskBuilder.Receive<NokiaGsmRlcLlcDataCounters>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)38176), new ComposerHandler<NokiaGsmRlcLlcDataCounters>(OnNokiaGsmRlcLlcDataCountersMessage)),
				ComposerTaskBuilder.Receive<GmmAttachRequest>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)2049), new ComposerHandler<GmmAttachRequest>(OnGmmAttachRequest))
			});
		}

		protected override IComposer OnCreateDefault()
		{
			// A fresh instance has zeroed state, so it treats its next counter report as a first
			// report.
			return new LlcThroughputUplinkComposer();
		}

		private void OnNokiaGprsAndEgprsDataCountersMessage(NokiaGprsAndEgprsDataCounters msg)
		{
			// If decoding fails, the report is dropped and nothing is updated.
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			// Because only the time of day is taken, the time difference turns negative across
			// midnight.
			double totalMilliseconds = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;
			double timestampSeconds = totalMilliseconds / 1000.0;
			bool isFirstReport = false;
			// On a first report, the timestamp is set one second before the report time, and
			// throughput is then skipped. Only the byte total is kept as the baseline.
			if (m_latestTimestampUplink == 0.0)
			{
				isFirstReport = true;
				m_latestTimestampUplink = timestampSeconds - 1.0;
			}
			// A report whose fields are all zero resets the timestamp, zeroes the byte baseline,
			// marks uplink throughput out of context and clears the history.
			if (NokiaUtility.IsAllFieldsZero(msg))
			{
				m_latestTimestampUplink = timestampSeconds;
				m_llcBytesUplink = 0u;
				CreateLlcThroughputUplinkOutOfContext(msg.UtcTime);
				m_llcUplinkThroughputHistoryBuffer.Reset();
				return;
			}
			double timeDifference = timestampSeconds - m_latestTimestampUplink;
			m_latestTimestampUplink = timestampSeconds;
			uint reportedBytes = msg.llc3Sent + msg.llc5Sent + msg.llc9Sent + msg.llc11Sent;
			// With a previous total of 2000 and a reported total of 2600, bytesSent is 600. A
			// total that drops to 1500 wraps in uint arithmetic, and the int cast gives -500.
			int bytesSent = (int)(reportedBytes - m_llcBytesUplink);
			if (!isFirstReport)
			{
				double throughput = NokiaUtility.CalculateNokiaThroughput(m_llcUplinkThroughputHistoryBuffer, bytesSent, timeDifference);
				// Negative throughput is not emitted, although the stored total still moves to
				// this report's value.
				if (throughput >= 0.0)
				{
					CreateLlcThroughputUplink(msg.UtcTime, new NokiaDataThroughput(throughput, (Unit)700));
				}
			}
			m_llcBytesUplink = reportedBytes;
			// The running total is emitted for each decoded report that is not all zero.
			CreateLlcBytesSentUplink(msg.UtcTime, (int)reportedBytes);
		}

		/// <summary>
		/// Follows the same sequence, with NokiaUtility.GetReportedBytesLlcUplink supplying the
		/// total.
		/// </summary>
		private void OnNokiaGprsDataCountersMessage(NokiaGprsDataCounters msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			double totalMilliseconds = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;
			double timestampSeconds = totalMilliseconds / 1000.0;
			bool isFirstReport = false;
			if (m_latestTimestampUplink == 0.0)
			{
				isFirstReport = true;
				m_latestTimestampUplink = timestampSeconds - 1.0;
			}
			if (NokiaUtility.IsAllFieldsZero(msg))
			{
				m_latestTimestampUplink = timestampSeconds;
				m_llcBytesUplink = 0u;
				CreateLlcThroughputUplinkOutOfContext(msg.UtcTime);
				m_llcUplinkThroughputHistoryBuffer.Reset();
				return;
			}
			double timeDifference = timestampSeconds - m_latestTimestampUplink;
			m_latestTimestampUplink = timestampSeconds;
			uint reportedBytes = NokiaUtility.GetReportedBytesLlcUplink(msg);
			int bytesSent = (int)(reportedBytes - m_llcBytesUplink);
			if (!isFirstReport)
			{
				double throughput = NokiaUtility.CalculateNokiaThroughput(m_llcUplinkThroughputHistoryBuffer, bytesSent, timeDifference);
				if (throughput >= 0.0)
				{
					CreateLlcThroughputUplink(msg.UtcTime, new NokiaDataThroughput(throughput, (Unit)700));
				}
			}
			m_llcBytesUplink = reportedBytes;
			CreateLlcBytesSentUplink(msg.UtcTime, (int)reportedBytes);
		}

		/// <summary>
		/// Follows the same sequence, summing the four SAPI sent-byte fields into the total.
		/// </summary>
		private void OnNokiaGsmRlcLlcDataCountersMessage(NokiaGsmRlcLlcDataCounters msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			double totalMilliseconds = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;
			double timestampSeconds = totalMilliseconds / 1000.0;
			bool isFirstReport = false;
			if (m_latestTimestampUplink == 0.0)
			{
				isFirstReport = true;
				m_latestTimestampUplink = timestampSeconds - 1.0;
			}
			if (NokiaUtility.IsAllFieldsZero(msg))
			{
				m_latestTimestampUplink = timestampSeconds;
				m_llcBytesUplink = 0u;
				CreateLlcThroughputUplinkOutOfContext(msg.UtcTime);
				m_llcUplinkThroughputHistoryBuffer.Reset();
				return;
			}
			double timeDifference = timestampSeconds - m_latestTimestampUplink;
			m_latestTimestampUplink = timestampSeconds;
			uint reportedBytes = msg.LLC_SAPI_3_bytes_sent + msg.LLC_SAPI_5_bytes_sent + msg.LLC_SAPI_9_bytes_sent + msg.LLC_SAPI_11_bytes_sent;
			int bytesSent = (int)(reportedBytes - m_llcBytesUplink);
			if (!isFirstReport)
			{
				double throughput = NokiaUtility.CalculateNokiaThroughput(m_llcUplinkThroughputHistoryBuffer, bytesSent, timeDifference);
				if (throughput >= 0.0)
				{
					CreateLlcThroughputUplink(msg.UtcTime, new NokiaDataThroughput(throughput, (Unit)700));
				}
			}
			m_llcBytesUplink = reportedBytes;
			CreateLlcBytesSentUplink(msg.UtcTime, (int)reportedBytes);
		}

		private void OnGmmAttachRequest(GmmAttachRequest msg)
		{
			// Anchoring at the attach time lets the next report compute throughput. An attach at
			// 5.0 s followed by a report at 6.5 s with 1200 bytes gives a delta of 1200 bytes over
			// 1.5 s.
			this.m_latestTimestampUplink = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds / 1000.0;
			m_llcBytesUplink = 0u;
			m_llcUplinkThroughputHistoryBuffer.Reset();
			// All outputs of this composer are marked out of context at the attach time.
			CreateAllOutOfContext(msg.UtcTime);
		}
	}
}
