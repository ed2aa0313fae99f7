/*
 * Computes per-channel downlink PDU throughput from counter differences between consecutive
 * extended downlink RLC AM statistics messages. Elapsed time is taken from the messages' times of
 * day. The first valid message seeds LastValues and the stored time, and later ones compute
 * throughput through the shared Qualcomm utility for each channel with a baseline. Invalid or
 * empty messages emit an out-of-context value and leave both the stored time and the baselines
 * untouched.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using System;
	 using System.Collections.Generic;
	 using NORRIRA.Business;
	 using NORRIRA.Decoder.Messages.Qualcomm;
	 using NORRIRA.Domain.Refinement;
	 using NORRIRA.IdentityRepository;
	 using NORRIRA.Refinement.Composer;
	 using NORRIRA.Refinement.Qualcomm.Utility;

	 [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	 [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended)]
	 public class WcdmaRlcAcknowledgedModeDownlinkPduThroughputComposer : Shared.WcdmaRlcAcknowledgedModeDownlinkPduThroughputComposer
	 {
		 private readonly Dictionary<byte, IeDlRlcAm_LogicChannel> LastValues;
		 private readonly Dictionary<byte, Throughput> PduThroughputs;
		 /// <summary>
		 /// Time of the previous valid message. It holds the default DateTime before the first one,
		 /// but that first interval is never used because the seeding branch returns.
		 /// </summary>
		 private DateTime currentTime;
		 public WcdmaRlcAcknowledgedModeDownlinkPduThroughputComposer()
		 {
			  this.LastValues = new Dictionary<byte, IeDlRlcAm_LogicChannel>();
			  this.PduThroughputs = new Dictionary<byte, Throughput>();
		 }

		 protected override IComposerTask OnActivate()
		 {
			  return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<QualcommDlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended), OnQualcommDlRlcAmStatisticsExtended),
					BaseComposerTask
					);
		 }

		 protected override IComposer OnCreateDefault()
		 {
			  return new WcdmaRlcAcknowledgedModeDownlinkPduThroughputComposer();
		 }

		 private void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
		 {
			 if (msg.TryDecodeMessage() == false || msg.DlRlcAmStatistics_LogicChanArray == null || msg.DlRlcAmStatistics_LogicChanArray.Count == 0)
			 {
				 this.CreateOutOfContext(msg.UtcTime);
				 return;
			 }

			 // Only the time of day is compared, so across midnight the difference is negative.
			 // For example, 23:59:59 to 00:00:01 gives about minus 23:59:58, which the floor below
			 // then replaces.
			 var timeInterval = msg.UtcTime.Time.TimeOfDay - this.currentTime.TimeOfDay;

			 // Any interval under 3000 ms, including a negative one, is raised to 3000 ms. Two
			 // messages 1 s apart are therefore treated as 3 s apart.
			 if (timeInterval.TotalMilliseconds < 3000)
				 timeInterval = new TimeSpan(3000 * TimeSpan.TicksPerMillisecond);

			 // Stored before the seeding check, so the first message also sets the time base for
			 // the next interval.
			 this.currentTime = msg.UtcTime.Time;
			 if (this.LastValues.Count == 0)
			 {
				 foreach (IeDlRlcAm_LogicChannel newParameter in msg.DlRlcAmStatistics_LogicChanArray)
				 {
					 LastValues[newParameter.LogDataDlRlcId] = newParameter;
				 }
				 return;
			 }

			 foreach (IeDlRlcAm_LogicChannel currentParameter in msg.DlRlcAmStatistics_LogicChanArray)
			 {
				 byte id = currentParameter.LogDataDlRlcId;
				 // Channels without a baseline get no throughput yet. They are recorded below and
				 // measured from the next message.
				 if (this.LastValues.ContainsKey(id))
				 {
					 IeDlRlcAm_LogicChannel oldParameter = this.LastValues[id];
					 this.PduThroughputs[id] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetDlPduThroughput(timeInterval, currentParameter, oldParameter);
				 }
				 this.LastValues[id] = currentParameter;
			 }

			 // Previously computed throughputs stay in the map, so a channel missing from this
			 // message is still reported with its last value.
			 if (this.PduThroughputs.Count > 0)
				 CreateFromDictionary(msg.UtcTime, this.PduThroughputs);
			 else
				 CreateOutOfContext(msg.UtcTime);
		 }
	 }
}
