/*
 * Collects the RLC buffer occupancy of every radio bearer listed in a decoded HiSilicon TD-SCDMA
 * layer-two radio bearer information message and hands the list to Create with the message's UTC
 * time. OnActivate pairs that message receiver with the inherited BaseComposerTask, and
 * OnCreateDefault returns a new instance of this class. Unlike the ratio composers, this one
 * filters out no entry, so the list is empty only when RbInfo is null or RbNum is zero, and that
 * case calls CreateOutOfContext.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.LowLevelData;
using NORRIRA.Refinement.HiSilicon;
using NORRIRA.Refinement.HiSilicon.LowLevelData;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation)]
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerId)]
    public class TdscdmaRlcRadioBearerBufferOccupancyComposer : Shared.LowLevelData.TdscdmaRlcRadioBearerBufferOccupancyComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsLTwoRadioBearerInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation),
                    OnHiSiliconUeTdsLTwoRadioBearerInformation),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcRadioBearerBufferOccupancyComposer();
        }

        private void OnHiSiliconUeTdsLTwoRadioBearerInformation(HiSiliconUeTdsLTwoRadioBearerInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<int> boList = new List<int>();
                if (msg.RbInfo != null && msg.RbNum > 0)
                {
                    for (int i = 0; i < msg.RbNum; i++)
                    {
                        IeSingleRbInfo singleMsg = msg.RbInfo[i];
                        // Each RlcBo is cast to int before it is stored. For RbNum 2 with
                        // occupancies 512 and 0, the list is 512, 0.
                        boList.Add((int)singleMsg.RlcBo);
                    }
                }
                if (boList.Count > 0)
                {
                    Create(msg.UtcTime, boList);
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
