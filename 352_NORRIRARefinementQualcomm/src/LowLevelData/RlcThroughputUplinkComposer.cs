/*
 * Turns successive uplink RLC statistics messages into uplink throughput and cumulative byte
 * readings. It does this by differencing a running octet total between two samples. A GSM RR state
 * message with state zero clears the output. Both handlers share the last timestamp and the byte
 * total, so each sample is measured against the one accepted before it.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using NORRIRA.Business;
	 using NORRIRA.DataModel;
	 using NORRIRA.Decoder.Messages.Qualcomm;
	 using NORRIRA.IdentityRepository;
	 using NORRIRA.Refinement.Composer;
	 using NORRIRA.Refinement.Qualcomm.Utility;
	 using NORRIRA.Refinement.Utility;

	 [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	 [ComposerDependency((MessageIdentity)34562)]
	 [ComposerDependency(MessageIdentity.QualcommGsmRrState)]
	 public class RlcThroughputUplinkComposer : Shared.RlcThroughputUplinkComposer
	 {
		 /// <summary>
		 /// Timestamp in seconds of the baseline sample. Zero means no baseline yet, so the next
		 /// statistics message only seeds both fields.
		 /// </summary>
		 private double m_latestTimestampUplink;
		 /// <summary>
		 /// Octet total of the baseline sample, the earlier side of each byte difference.
		 /// </summary>
		 private uint m_rlcUplinkBytes;

		 protected override IComposerTask OnActivate()
		 {
			  return ComposerTaskBuilder.Choice
			  (
					BaseComposerTask, ComposerTaskBuilder.Receive<QualcommRlcUlStatistics>(msg => msg.IsMessage((MessageIdentity)34562), OnQualcommRlcUlStatisticsMessage),
					ComposerTaskBuilder.Receive<QualcommGsmRrState>(msg => msg.IsMessage(MessageIdentity.QualcommGsmRrState), OnQualcommGsmRrStateMessage)
			  );
		 }

		 protected override Domain.Refinement.IComposer OnCreateDefault()
		 {
			  return new RlcThroughputUplinkComposer();
		 }

		 private void OnQualcommGsmRrStateMessage(QualcommGsmRrState msg)
		 {
			  if (msg.TryDecodeMessage())
					if (msg.RrState == 0)
						 Clear(msg.UtcTime);
		 }

		 private void OnQualcommRlcUlStatisticsMessage(QualcommRlcUlStatistics msg)
		 {
			  if (msg.TryDecodeMessage() == false || msg.Context.Warnings.Count > 0) return;
			  if (msg.OptionalQualcommLogrecordHeader == null) return;

			  double timestampInSec = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.CalculateQualcommTimeInSeconds(msg.OptionalQualcommLogrecordHeader);
			  // Acknowledged and unacknowledged transmitted octets are summed and treated as one
			  // cumulative counter.
			  uint bytesUplink = msg.AckTxOctCnt + msg.UnAckTxOctCnt;

			  var deltaTimeSec = timestampInSec - m_latestTimestampUplink;

			  bool firstValueDetected = (m_latestTimestampUplink == 0);
			  if (firstValueDetected)
			  {
					m_latestTimestampUplink = timestampInSec;
					m_rlcUplinkBytes = bytesUplink;
					return;
			  }

			  if (!(deltaTimeSec > NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.QualcommThroughputMinDelay)) // Values are from the same timestamp
					return;

			  // A total below the baseline would underflow the unsigned subtraction further down,
			  // so such samples only reseat the baseline.
			  if (deltaTimeSec > NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.QualcommThroughputMaxDelay || bytesUplink < m_rlcUplinkBytes) // Time gap too large or counter restarted => reset
			  {
					m_rlcUplinkBytes = bytesUplink;
					m_latestTimestampUplink = timestampInSec;
					return;
			  }

			  var bytesUplinkIncremented = bytesUplink - m_rlcUplinkBytes;
			  // Bits per second over the interval. For example, 5000 more octets over 0.5 s gives
			  // 5000 * 8 / 0.5 = 80000 bps.
			  var thp = ((double) bytesUplinkIncremented * 8) / deltaTimeSec;
			  CreateRlcThroughputUplink(msg.UtcTime, new Throughput(thp, Unit.Bps));
			  CreateRlcBytesSentUplink(msg.UtcTime, (int) bytesUplink);
			  // The current sample becomes the baseline, so the next throughput covers only the
			  // interval after this one.
			  m_rlcUplinkBytes = bytesUplink;
			  m_latestTimestampUplink = timestampInSec;
		 }
	 }
}
