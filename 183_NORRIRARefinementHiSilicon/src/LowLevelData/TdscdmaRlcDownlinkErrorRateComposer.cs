/*
 * Turns each decoded HiSilicon TD-SCDMA layer-two radio bearer information message into one list
 * of downlink RLC receive error ratios, with one entry per radio bearer whose ratio is at most
 * 100. OnActivate wires the message receiver alongside the inherited BaseComposerTask, and
 * OnCreateDefault supplies a fresh instance of the same class. The handler walks the first RbNum
 * bearer entries, keeps the valid ratios as percentages, and passes the list to Create with the
 * message's UTC time. When no entry survives, it calls CreateOutOfContext instead.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ActiveSet;
using NORRIRA.InformationElement.Data;
using NORRIRA.InformationElement.DeviceIdentities;
using NORRIRA.InformationElement.GprsChannel;
using NORRIRA.InformationElement.GprsMeasurement;
using NORRIRA.InformationElement.Hspa;
using NORRIRA.InformationElement.Internal;
using NORRIRA.InformationElement.IntersystemNeighbor;
using NORRIRA.InformationElement.L3SignalingDetails;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.InformationElement.Neighbor;
using NORRIRA.InformationElement.NetworkParameters;
using NORRIRA.InformationElement.RadioMeasurement;
using NORRIRA.InformationElement.RandomAccess;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.InformationElement.UeState;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.HiSilicon;
using NORRIRA.Refinement.HiSilicon.LowLevelData;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation)]
    [ComposerDependency(InformationElementIdentity.TdscdmaRlcRadioBearerId)]
    public class TdscdmaRlcDownlinkErrorRateComposer : Shared.TdscdmaRlcDownlinkErrorRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Offers two branches: the HiSilicon bearer message, matched by its identity, goes to
            // the handler below, and the inherited BaseComposerTask is kept as the other choice.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsLTwoRadioBearerInformation>(
                     msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformation),
                     OnHiSiliconUeTdsLTwoRadioBearerInformation),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcDownlinkErrorRateComposer();
        }

        /// <summary>
        /// A message that fails TryDecodeMessage produces no output at all, not even an
        /// out-of-context value.
        /// </summary>
        private void OnHiSiliconUeTdsLTwoRadioBearerInformation(HiSiliconUeTdsLTwoRadioBearerInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<PercentageValue> valueList = new List<PercentageValue>();
                if (msg.RbInfo != null && msg.RbNum > 0)
                {
                    for (int i = 0; i < msg.RbNum; i++)
                    {
                        IeSingleRbInfo singleMsg = msg.RbInfo[i];
                        // Values above 100 are dropped rather than clamped. For ratios 20, 150 and
                        // 0 the list becomes 20 and 0, and if every entry is above 100 the list
                        // stays empty, which leads to CreateOutOfContext.
                        if (singleMsg.RlcDlRxErrRatio <= 100)
                        {
                            valueList.Add(new PercentageValue(singleMsg.RlcDlRxErrRatio, Unit.Percentage));
                        }
                    }
                }
                if (valueList.Count > 0)
                {
                    // The list is passed as a read-only view, and the return stops the
                    // out-of-context call below from also running.
                    Create(msg.UtcTime, valueList.AsReadOnly());
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
