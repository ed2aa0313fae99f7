/*
 * Converts cumulative LLC byte counters from three kinds of decoded counter reports into downlink
 * throughput values and byte totals. OnActivate sends each message to a handler chosen by its
 * message identity. The three counter handlers share one baseline: the last report time in seconds
 * of the day, the last cumulative byte total and a history buffer. Each handler takes the byte
 * difference from the previous report and passes it, with the elapsed time, to
 * NokiaUtility.CalculateNokiaThroughput. An all-zero report or a GMM attach request restarts that
 * baseline and emits out-of-context values.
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
	/// The four ComposerDependency identities are the same four that OnActivate filters on.
	/// </summary>
	[ComposerProducerIdentity((ProducerIdentity)4080)]
	[ComposerDependency((MessageIdentity)2049)]
	[ComposerProducerIdentity((ProducerIdentity)4087)]
	[ComposerProducerIdentity((ProducerIdentity)4086)]
	[ComposerProducerIdentity((ProducerIdentity)4081)]
	[ComposerProducerIdentity((ProducerIdentity)4094)]
	[ComposerProducerIdentity((ProducerIdentity)8203)]
	[ComposerProducerIdentity((ProducerIdentity)8212)]
	[ComposerDependency((MessageIdentity)38248)]
	[ComposerDependency((MessageIdentity)38176)]
	[ComposerProducerIdentity((ProducerIdentity)8201)]
	[ComposerDependency((MessageIdentity)33548)]
	public class LlcThroughputDownlinkComposer : NORRIRA.InformationElement.LlcThroughputDownlinkComposer
	{
		/// <summary>
		/// Seconds since midnight of the last report. The value 0.0 doubles as the "no report yet"
		/// marker that every counter handler tests.
		/// </summary>
		private double m_latestTimestampDownlink;

		/// <summary>
		/// Cumulative LLC byte total from the previous report; each new total is subtracted from
		/// it.
		/// </summary>
		private uint m_llcBytesDownlink;

		private ThroughputHistoryBuffer m_llcDownlinkThroughputHistoryBuffer;

		public LlcThroughputDownlinkComposer()
		{
			// Built with 2, this buffer is passed to CalculateNokiaThroughput with each delta and
			// cleared whenever the baseline restarts.
			m_llcDownlinkThroughputHistoryBuffer = new ThroughputHistoryBuffer(2);
		}

		protected override IComposerTask OnActivate()
		{
			// Each of the four receivers matches one message identity, and all four handlers share
			// the fields above.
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
			// A new instance starts with a zero timestamp and a zero byte baseline, so its first
			// counter report counts as a first report.
			return new LlcThroughputDownlinkComposer();
		}

		private void OnNokiaGprsAndEgprsDataCountersMessage(NokiaGprsAndEgprsDataCounters msg)
		{
			// A report that fails to decode changes no state.
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			// Only the time of day is used, so a report just after midnight gets a smaller
			// timestamp than the one before it.
			double totalMilliseconds = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds;
			double timestampSeconds = totalMilliseconds / 1000.0;
			bool isFirstReport = false;
			// On a first report the timestamp is seeded one second back, but no throughput is
			// emitted for it. Its byte total only becomes the baseline.
			if (m_latestTimestampDownlink == 0.0)
			{
				isFirstReport = true;
				m_latestTimestampDownlink = timestampSeconds - 1.0;
			}
			// An all-zero report restarts counting from zero at this time, marks throughput out of
			// context and clears the history. The next report's whole total then becomes its
			// delta.
			if (NokiaUtility.IsAllFieldsZero(msg))
			{
				m_latestTimestampDownlink = timestampSeconds;
				m_llcBytesDownlink = 0u;
				CreateLlcThroughputDownlinkOutOfContext(msg.UtcTime);
				m_llcDownlinkThroughputHistoryBuffer.Reset();
				return;
			}
			double timeDifference = timestampSeconds - m_latestTimestampDownlink;
			m_latestTimestampDownlink = timestampSeconds;
			uint reportedBytes = msg.llc3Sent + msg.llc5Sent + msg.llc9Sent + msg.llc11Sent;
			// The subtraction is unsigned and then cast. A previous total of 1000 and a reported
			// 1500 give 500. If the counter falls to 400, the uint wraps to 4294966696 and the int
			// cast yields -600.
			int bytesReceived = (int)(reportedBytes - m_llcBytesDownlink);
			if (!isFirstReport)
			{
				double throughput = NokiaUtility.CalculateNokiaThroughput(m_llcDownlinkThroughputHistoryBuffer, bytesReceived, timeDifference);
				// Only non-negative results are emitted, and the byte baseline still advances
				// below.
				if (throughput >= 0.0)
				{
					CreateLlcThroughputDownlink(msg.UtcTime, new NokiaDataThroughput(throughput, (Unit)700));
				}
			}
			m_llcBytesDownlink = reportedBytes;
			// The cumulative total, not the delta, is emitted for every decoded non-zero report,
			// including the first.
			CreateLlcBytesReceivedDownlink(msg.UtcTime, (int)reportedBytes);
		}

		/// <summary>
		/// Follows the same steps as the handler above, except that
		/// NokiaUtility.GetReportedBytesLlcDownlink supplies the byte total.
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
			if (m_latestTimestampDownlink == 0.0)
			{
				isFirstReport = true;
				m_latestTimestampDownlink = timestampSeconds - 1.0;
			}
			if (NokiaUtility.IsAllFieldsZero(msg))
			{
				m_latestTimestampDownlink = timestampSeconds;
				m_llcBytesDownlink = 0u;
				CreateLlcThroughputDownlinkOutOfContext(msg.UtcTime);
				m_llcDownlinkThroughputHistoryBuffer.Reset();
				return;
			}
			double timeDifference = timestampSeconds - m_latestTimestampDownlink;
			m_latestTimestampDownlink = timestampSeconds;
			uint reportedBytes = NokiaUtility.GetReportedBytesLlcDownlink(msg);
			int bytesReceived = (int)(reportedBytes - m_llcBytesDownlink);
			if (!isFirstReport)
			{
				double throughput = NokiaUtility.CalculateNokiaThroughput(m_llcDownlinkThroughputHistoryBuffer, bytesReceived, timeDifference);
				if (throughput >= 0.0)
				{
					CreateLlcThroughputDownlink(msg.UtcTime, new NokiaDataThroughput(throughput, (Unit)700));
				}
			}
			m_llcBytesDownlink = reportedBytes;
			CreateLlcBytesReceivedDownlink(msg.UtcTime, (int)reportedBytes);
		}

		/// <summary>
		/// Follows the same steps, with the total taken as the sum of the four SAPI received-byte
		/// fields.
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
			if (m_latestTimestampDownlink == 0.0)
			{
				isFirstReport = true;
				m_latestTimestampDownlink = timestampSeconds - 1.0;
			}
			if (NokiaUtility.IsAllFieldsZero(msg))
			{
				m_latestTimestampDownlink = timestampSeconds;
				m_llcBytesDownlink = 0u;
				CreateLlcThroughputDownlinkOutOfContext(msg.UtcTime);
				m_llcDownlinkThroughputHistoryBuffer.Reset();
				return;
			}
			double timeDifference = timestampSeconds - m_latestTimestampDownlink;
			m_latestTimestampDownlink = timestampSeconds;
			uint reportedBytes = msg.LLC_SAPI_3_bytes_received + msg.LLC_SAPI_5_bytes_received + msg.LLC_SAPI_9_bytes_received + msg.LLC_SAPI_11_bytes_received;
			int bytesReceived = (int)(reportedBytes - m_llcBytesDownlink);
			if (!isFirstReport)
			{
				double throughput = NokiaUtility.CalculateNokiaThroughput(m_llcDownlinkThroughputHistoryBuffer, bytesReceived, timeDifference);
				if (throughput >= 0.0)
				{
					CreateLlcThroughputDownlink(msg.UtcTime, new NokiaDataThroughput(throughput, (Unit)700));
				}
			}
			m_llcBytesDownlink = reportedBytes;
			CreateLlcBytesReceivedDownlink(msg.UtcTime, (int)reportedBytes);
		}

		private void OnGmmAttachRequest(GmmAttachRequest msg)
		{
			// The attach time replaces 0.0, so the next counter report is not treated as a first
			// report. For example, an attach at 10.0 s and a report at 12.0 s with a total of 3000
			// give 3000 bytes over 2.0 s.
			m_latestTimestampDownlink = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds / 1000.0;
			m_llcBytesDownlink = 0u;
			m_llcDownlinkThroughputHistoryBuffer.Reset();
			// Every output this composer produces is marked out of context at the attach time.
			CreateAllOutOfContext(msg.UtcTime);
		}
	}
}
