/*
 * Derives per-channel downlink PDU retransmission percentages from the change between consecutive
 * extended downlink RLC AM statistics messages. The first non-empty message only stores each
 * channel's counters as a baseline. Each later message computes a value, through the shared
 * Qualcomm utility, for every channel that has a stored baseline, then replaces that baseline.
 * Failed decodes, missing arrays and empty arrays produce an out-of-context value.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using System.Collections.Generic;
	 using NORRIRA.Decoder.Messages.Qualcomm;
	 using NORRIRA.Domain.Refinement;
	 using NORRIRA.IdentityRepository;
	 using NORRIRA.Refinement.Composer;
	 using NORRIRA.Refinement.Qualcomm.Utility;
	 using PercentageValue = NORRIRA.Refinement.Utility.PercentageValue;

	 [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	 [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended)]
	 public class WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer : Shared.WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer
	 {
		 /// <summary>
		 /// Last counters per channel id, used as the earlier side of each retransmission
		 /// difference.
		 /// </summary>
		 private readonly Dictionary<byte, IeDlRlcAm_LogicChannel> LastValues;
		 /// <summary>
		 /// Latest percentage per channel id. Entries stay after a channel disappears, so reports
		 /// keep including it with its last value.
		 /// </summary>
		 private readonly Dictionary<byte, PercentageValue> Retransmissions;
		 public WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer()
		 {
			  this.LastValues = new Dictionary<byte, IeDlRlcAm_LogicChannel>();
			  this.Retransmissions = new Dictionary<byte, PercentageValue>();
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
			  return new WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsComposer();
		 }

		 private void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
		 {
			 if (msg.TryDecodeMessage() == false || msg.DlRlcAmStatistics_LogicChanArray == null)
			 {
				 CreateOutOfContext(msg.UtcTime);
				 return;
			 }

			 byte id;
			 if (msg.DlRlcAmStatistics_LogicChanArray.Count == 0)
			 {
				 CreateOutOfContext(msg.UtcTime);
				 return;
			 }

			 // Seeding happens only before the first non-empty message, because LastValues is
			 // never emptied afterwards. No output is produced for the seeding message.
			 if (this.LastValues.Count == 0)
			 {
				 foreach (IeDlRlcAm_LogicChannel newParameter in msg.DlRlcAmStatistics_LogicChanArray)
				 {
					 id = newParameter.LogDataDlRlcId;
					 this.LastValues[id] = newParameter;
				 }
				 return;
			 }

			 foreach (IeDlRlcAm_LogicChannel currentParameter in msg.DlRlcAmStatistics_LogicChanArray)
			 {
				 id = currentParameter.LogDataDlRlcId;
				 // A channel first seen after seeding gets no value now. It is stored below and
				 // measured from the next message on.
				 if (this.LastValues.ContainsKey(id))
				 {
					 IeDlRlcAm_LogicChannel oldParameter = this.LastValues[id];
					 this.Retransmissions[id] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetDlRetransmissionValue(currentParameter, oldParameter);
				 }
				 this.LastValues[id] = currentParameter;
			 }

			 // This can still be empty if no channel so far had a baseline. For example, ids 1 and
			 // 2 are seeded, then a message carries only id 3.
			 if (this.Retransmissions.Count > 0)
				 CreateFromDictionary(msg.UtcTime, this.Retransmissions);
			 else
				 CreateOutOfContext(msg.UtcTime);
		 }
	 }
}
