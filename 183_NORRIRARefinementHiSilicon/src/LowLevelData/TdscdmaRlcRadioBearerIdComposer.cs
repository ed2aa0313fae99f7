/*
 * Maintains the list of TD-SCDMA RLC radio bearer identities from two HiSilicon messages. The
 * layer-two radio bearer information message replaces the list with the RlcRbId of each of its
 * first RbNum bearers, or goes out of context when there are none. The CRLC configuration request
 * adds one identity, rbIdentity, to the latest list that the base class holds in
 * LatestTdscdmaRlcRadioBearerId, so its result depends on which messages arrived before it.
 * OnActivate offers both receivers plus the inherited BaseComposerTask.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Shared.LowLevelData;
using NORRIRA.Refinement.HiSilicon;
using NORRIRA.Refinement.HiSilicon.LowLevelData;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;
using System.Linq;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsCrlcConfigReqInformation)]
    public class TdscdmaRlcRadioBearerIdComposer : Shared.LowLevelData.TdscdmaRlcRadioBearerIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsCrlcConfigReqInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsCrlcConfigReqInformation),
                    OnHiSiliconInterlayerTdsCrlcConfigReqInformation),
                ComposerTaskBuilder.Receive<HiSiliconUeTdsLTwoRadioBearerInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation),
                    OnHiSiliconUeTdsLTwoRadioBearerInformation),
                BaseComposerTask
             );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerIdComposer();
        }

        /// <summary>
        /// Emits a new list only when the identity is not already known. With a latest list of 1
        /// and 3, rbIdentity 5 gives 1, 3, 5, while rbIdentity 3 returns without creating anything.
        /// </summary>
        private void OnHiSiliconInterlayerTdsCrlcConfigReqInformation(HiSiliconInterlayerTdsCrlcConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<byte> rbIdList;
                if (NORRIRA.InformationElement.TdscdmaRlcRadioBearerId.IsNotNullAndInContext(LatestTdscdmaRlcRadioBearerId))
                {
                    if (LatestTdscdmaRlcRadioBearerId.Value.Contains(msg.rbIdentity))
                    {
                        return;
                    }
                    else
                    {
                        // ToList makes a new list, so appending to it does not change the stored
                        // latest value.
                        rbIdList = LatestTdscdmaRlcRadioBearerId.Value.ToList();
                        rbIdList.Add(msg.rbIdentity);
                    }
                }
                else
                {
                    // With no usable latest value, the list starts from just this one identity.
                    rbIdList = new List<byte>();
                    rbIdList.Add(msg.rbIdentity);
                }
                Create(msg.UtcTime, rbIdList);
            }
        }

        /// <summary>
        /// Unlike the configuration handler, this one ignores earlier values and builds the list
        /// from this message alone.
        /// </summary>
        private void OnHiSiliconUeTdsLTwoRadioBearerInformation(HiSiliconUeTdsLTwoRadioBearerInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<byte> rbIdList = new List<byte>();
                if (msg.RbInfo != null && msg.RbNum > 0)
                {
                    for (int i = 0; i < msg.RbNum; i++)
                    {
                        IeSingleRbInfo singleMsg = msg.RbInfo[i];
                        rbIdList.Add(singleMsg.RlcRbId);
                    }
                }
                if (rbIdList.Count > 0)
                {
                    Create(msg.UtcTime, rbIdList);
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
