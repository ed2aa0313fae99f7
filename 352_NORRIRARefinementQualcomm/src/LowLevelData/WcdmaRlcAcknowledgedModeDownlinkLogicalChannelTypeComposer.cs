/*
 * Keeps a running map from downlink RLC logical channel id to channel type, fed by extended
 * downlink RLC AM statistics messages. The whole map is reported each time such a message decodes.
 * The map is never cleared by this class, so a channel seen once stays in every later report even
 * when later messages omit it.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	 using System.Collections.Generic;
	 using NORRIRA.Decoder.Messages.Qualcomm;
	 using NORRIRA.Domain.Refinement;
	 using NORRIRA.IdentityRepository;
	 using NORRIRA.Refinement.Composer;
	 using NORRIRA.Refinement.Utility;

	 [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	 [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended)]
	 public class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer : Shared.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer
	 {
		 /// <summary>
		 /// Keyed by channel id. A later message overwrites the type for any id it repeats.
		 /// </summary>
		 private readonly Dictionary<byte, WcdmaRlcLogicalChannelTypeValue> LogicalChannelTypes;
		 public WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer()
		 {
			  this.LogicalChannelTypes = new Dictionary<byte, WcdmaRlcLogicalChannelTypeValue>();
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
			  return new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeComposer();
		 }

		 private void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
		 {
			 if (msg.TryDecodeMessage() == false || msg.DlRlcAmStatistics_LogicChanArray == null)
				 return;

			 foreach (IeDlRlcAm_LogicChannel logicChannel in msg.DlRlcAmStatistics_LogicChanArray)
			 {
				 // The raw channel type is cast straight to the enum, so numbers outside its named
				 // members pass through unchanged.
				 this.LogicalChannelTypes[logicChannel.LogDataDlRlcId] = (WcdmaRlcLogicalChannelTypeValue)logicChannel.LogChanType;
			 }

			 // Count stays zero only until some message has carried a channel, since entries are
			 // never removed.
			 if (this.LogicalChannelTypes.Count > 0)
			 {
				 CreateIfChangedFromDictionary(msg.UtcTime, this.LogicalChannelTypes);
			 }
			 else
			 {
				 CreateOutOfContext(msg.UtcTime);
			 }
		 }
	 }
}
