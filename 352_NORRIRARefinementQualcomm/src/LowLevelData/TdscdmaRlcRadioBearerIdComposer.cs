/*
 * Reports the radio bearer ids found in TD-SCDMA uplink and downlink MAC configuration log packets
 * to the shared base composer. Both handlers take the same path: decode the packet, collect the
 * RbId of every logical channel of every transport channel in packet order, then call Create with
 * the packet time. The class keeps no state between packets, so each list is built only from its
 * own packet.
 */
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.LL_QUALCOMM)]
    [ComposerDependency(MessageIdentity.Qualcomm_Tdscdma_UL_MAC_Cfg_Log_Packet)]
    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG)]
    public class TdscdmaRlcRadioBearerIdComposer : NORRIRA.Refinement.Shared.LowLevelData.TdscdmaRlcRadioBearerIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommTdscdmaUlMacCfgLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_Tdscdma_UL_MAC_Cfg_Log_Packet),
                    OnQualcommTdscdmaUlMacCfgLogPacket),

                ComposerTaskBuilder.Receive<QualcommTdscdmaDlMacCfgLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG),
                    OnQualcommTdscdmaDlMacCfgLogPacket),

                // Dependencies
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerIdComposer();
        }

        private void OnQualcommTdscdmaUlMacCfgLogPacket(QualcommTdscdmaUlMacCfgLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Duplicates are kept. Two logical channels that share a bearer id put that id
                // into the list twice.
                List<byte> rbId = new List<byte>();
                foreach (var trch in msg.TrchInfo)
                {
                    foreach (var logChan in trch.LogicalChanInfo)
                    {
                        rbId.Add(logChan.RbId);
                    }
                }
                // Create is called for every decoded packet, even when the list is empty, without
                // any comparison against earlier output.
                Create(msg.UtcTime, rbId);
            }
        }

        /// <summary>
        /// Same walk as the uplink handler, applied to the downlink configuration packet.
        /// </summary>
        private void OnQualcommTdscdmaDlMacCfgLogPacket(QualcommTdscdmaDlMacCfgLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<byte> rbId = new List<byte>();
                foreach (var trch in msg.TrchInfo)
                {
                    foreach (var logChan in trch.LogicalChanInfo)
                    {
                        rbId.Add(logChan.RbId);
                    }
                }
                Create(msg.UtcTime, rbId);
            }
        }
    }
}
