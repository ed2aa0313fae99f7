/*
 * Reports the identifiers of up to the first four logical channels in each extended downlink RLC
 * AM statistics message. All other traffic is left to the shared task. Messages that fail to
 * decode or have no channel array are ignored, while an empty array produces an out-of-context
 * value.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using System;
	 using System.Collections.Generic;
	 using NORRIRA.DataModel;
	 using NORRIRA.Decoder.Messages.Qualcomm;
	 using NORRIRA.Domain.Refinement;
	 using NORRIRA.IdentityRepository;
	 using NORRIRA.Refinement.Composer;
	 using NORRIRA.Refinement.Utility;
	 using PercentageValue = NORRIRA.Refinement.Utility.PercentageValue;

	 [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	 [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended)]
	 public class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdComposer : Shared.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdComposer
	 {
		 protected override IComposerTask OnActivate()
		 {
			  return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<QualcommDlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended), OnQualcommDlRlcAmStatisticsExtended),
					SharedComposerTask
					);
		 }

		 protected override IComposer OnCreateDefault()
		 {
			  return new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelIdComposer();
		 }

		 private void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
		 {
			 if (msg.TryDecodeMessage() == false || msg.DlRlcAmStatistics_LogicChanArray == null)
				 return;
			 List<byte> ids;
			 {
				 // A fresh list per message, so ids reported earlier never carry over into the
				 // next report.
				 ids = new List<byte>();
				 foreach (IeDlRlcAm_LogicChannel logicChannel in msg.DlRlcAmStatistics_LogicChanArray)
				 {
					 ids.Add(logicChannel.LogDataDlRlcId);
					 // Channels past the fourth are dropped. A message with six channels reports
					 // only the first four ids, in array order.
					 if (ids.Count == 4)
						 break;
				 }
			 }

			 // Reached with an empty list only when the array exists but holds no channels.
			 if (ids.Count <= 0)
			 {
				 this.CreateOutOfContext(msg.UtcTime);
				 return;
			 }
			 this.CreateIfChanged(msg.UtcTime, ids);
		 }
	 }
}
