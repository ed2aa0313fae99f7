/*
 * Collects the transport channel id of each transport channel in a decoded TD-SCDMA downlink MAC
 * configuration log packet and passes the list to the base composer's CreateIfChanged. In this
 * composer the base task is listed before the receive task in the Choice.
 */
using System.Collections.Generic;

using NORRIRA.Core;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.LL_QUALCOMM)]
    [ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG)]
    public class TdscdmaTransportChannelIdentityDownlinkComposer : NORRIRA.Refinement.Shared.TdscdmaTransportChannelIdentityDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommTdscdmaDlMacCfgLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_DL_MAC_CFG),
                    OnQualcommTdscdmaDlMacCfgLogPacket)
                        );
        }
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTransportChannelIdentityDownlinkComposer();
        }
        private void OnQualcommTdscdmaDlMacCfgLogPacket(QualcommTdscdmaDlMacCfgLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                // One entry per transport channel, in packet order. Repeated ids are kept.
                List<int> transpChId = new List<int>();
                foreach (var trch in msg.TrchInfo)
                {
                    transpChId.Add(trch.TrchId);
                }
                // The base class compares this list with the earlier one before creating output.
                CreateIfChanged(msg.UtcTime, transpChId);
            }
        }
    }
}
