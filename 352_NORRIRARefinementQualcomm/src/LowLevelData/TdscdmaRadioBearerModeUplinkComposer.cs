/*
 * Builds a map from radio bearer id to uplink mode from decoded Qualcomm TD-SCDMA UL MAC
 * configuration log packets and hands it to the shared radio-bearer-mode composer at the message
 * time. Every logical channel of every transport channel is visited, and its channel mode is
 * reduced to On, Off or Transparent. Modes outside the listed cases leave no entry. Unlike the LTE
 * composers here, activation pairs the receiver with the base composer task.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.Qualcomm_Tdscdma_UL_MAC_Cfg_Log_Packet)]
	public class TdscdmaRadioBearerModeUplinkComposer : NORRIRA.Refinement.Shared.TdscdmaRadioBearerModeUplinkComposer
	{
		protected override IComposer OnCreateDefault()
		{
			return new TdscdmaRadioBearerModeUplinkComposer();
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<Decoder.Messages.Qualcomm.QualcommTdscdmaUlMacCfgLogPacket>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Tdscdma_UL_MAC_Cfg_Log_Packet), OnQualcommTdscdmaUlMacCfgLogPacket),
				BaseComposerTask);
		}

		private void OnQualcommTdscdmaUlMacCfgLogPacket(Decoder.Messages.Qualcomm.QualcommTdscdmaUlMacCfgLogPacket msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Keyed by bearer id, so a later logical channel with the same RbId overwrites the
				// mode set by an earlier one.
				var dictionary = new System.Collections.Generic.Dictionary<byte, TdscdmaRadioBearerModeValue>();
				foreach (var trch in msg.TrchInfo)
				{
					foreach (var qualcommTdscdmaUlMacCfgLogPacket in trch.LogicalChanInfo)
					{
						switch (qualcommTdscdmaUlMacCfgLogPacket.ChanMode)
						{
							// Acknowledged (including the r4 variant) and unacknowledged channels
							// all count as On.
							case Decoder.Messages.Qualcomm.TDSCDMAChannelModeEnum.Ack_r4:
							case Decoder.Messages.Qualcomm.TDSCDMAChannelModeEnum.Ack:
							case Decoder.Messages.Qualcomm.TDSCDMAChannelModeEnum.Unacknowledged:
								dictionary[qualcommTdscdmaUlMacCfgLogPacket.RbId] = TdscdmaRadioBearerModeValue.On;
								break;
							case Decoder.Messages.Qualcomm.TDSCDMAChannelModeEnum.Inactive:
								dictionary[qualcommTdscdmaUlMacCfgLogPacket.RbId] = TdscdmaRadioBearerModeValue.Off;
								break;
							case Decoder.Messages.Qualcomm.TDSCDMAChannelModeEnum.Transparent:
								dictionary[qualcommTdscdmaUlMacCfgLogPacket.RbId] = TdscdmaRadioBearerModeValue.Transparent;
								break;
						}
					}
				}

				// Called even when no channel produced an entry, passing an empty dictionary.
				this.CreateFromDictionary(msg.UtcTime, dictionary);
			}
		}
	}
}
