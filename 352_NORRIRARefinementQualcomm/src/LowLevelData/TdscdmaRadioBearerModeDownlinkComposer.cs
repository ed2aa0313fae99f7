/*
 * Builds a map from radio bearer id to bearer mode out of each decoded TD-SCDMA downlink MAC
 * configuration log packet, and hands it to the base composer with the packet time. Every logical
 * channel of every transport channel can add one entry.
 */
using System.Collections.Generic;

using NORRIRA.Core;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.LL_QUALCOMM)]
    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG)]
	public class TdscdmaRadioBearerModeDownlinkComposer : NORRIRA.Refinement.Shared.TdscdmaRadioBearerModeDownlinkComposer
	{
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Source messages
                ComposerTaskBuilder.Receive<QualcommTdscdmaDlMacCfgLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG),
                    OnQualcommTdscdmaDlMacCfgLogPacket),

                // Dependencies
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRadioBearerModeDownlinkComposer();
        }

        /// <summary>
        ///     Receipt of message <see cref="QualcommTdscdmaDlMacCfgLogPacket" /> will produce
        ///     <see cref="TdscdmaRadioBearerModeValue" />.
        /// </summary>
        /// <param name="msg">QualcommTdscdmaDlMacCfgLogPacket</param>
        private void OnQualcommTdscdmaDlMacCfgLogPacket(QualcommTdscdmaDlMacCfgLogPacket msg)
        {
            if (msg.TryDecodeMessage()) 
            {
                // Keyed by RbId. The indexer is used rather than Add, so when a later channel has
                // the same bearer id it overwrites the earlier entry instead of throwing.
                Dictionary<byte, TdscdmaRadioBearerModeValue> rbMode = new Dictionary<byte, TdscdmaRadioBearerModeValue>();
                foreach (var trch in msg.TrchInfo)
                {
                    foreach (var logChan in trch.LogicalChanInfo)
                    {
                        // Channel modes not listed here add no entry for that bearer.
                        switch (logChan.ChanMode)
                        {
                            // UM, AM and RLC reset modes all report as Ack.
                            case TDSCDMAChannelModeEnum.TDSCDMA_RB_MODE_UM:
                            case TDSCDMAChannelModeEnum.TDSCDMA_RB_MODE_AM:
                            case TDSCDMAChannelModeEnum.TDSCDMA_RB_MODE_RLC_RST:
                                rbMode[logChan.RbId] = TdscdmaRadioBearerModeValue.Ack;
                                break;
                            case TDSCDMAChannelModeEnum.TDSCDMA_RB_MODE_TM:
                                rbMode[logChan.RbId] = TdscdmaRadioBearerModeValue.TransparentMode;
                                break;
                            case TDSCDMAChannelModeEnum.TDSCDMA_RB_MODE_PDATA:
                                rbMode[logChan.RbId] = TdscdmaRadioBearerModeValue.DataOnly;
                                break;
                        }
                    }
                }
                // Called for every decoded packet, even when the map is empty. For example, a
                // packet with no transport channels sends an empty dictionary.
                base.CreateFromDictionary(msg.UtcTime, rbMode);
            }
        }
	}
}
