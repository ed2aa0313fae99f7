/*
 * Builds a per-radio-bearer downlink PDCP throughput map in Mbps from LG PDCP downlink throughput
 * reports. Each report is merged into a copy of the base class's latest in-context map, so bearers
 * missing from the report keep their previous value. Reports are used only while the radio
 * technology is LTE and the RRC state counts as in service.
 */
namespace NORRIRA.Refinement.LG
{
    using Business;
    using DataModel;
    using Decoder.Messages.LG;
    using IdentityRepository;
    using System.Collections.Generic;

    using Composer;
    using InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.LG_LTE_eNodeB_Adapter)]
    [ComposerDependency(MessageIdentity.LgLtePdcpDlThroughput)]
    public class EpsPdcpRadioBearerThroughputDownlinkComposer : Shared.EpsPdcpRadioBearerThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLtePdcpDownlinkThroughput>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLtePdcpDlThroughput), OnLGLtePdcpDownlinkThroughputMessage), 
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdcpRadioBearerThroughputDownlinkComposer();
        }
        
        private void OnLGLtePdcpDownlinkThroughputMessage(LGLtePdcpDownlinkThroughput msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // After decoding, the report is ignored unless a valid LTE technology is known and
            // EpsRrcState.IsInService accepts the latest RRC state.
            if (!LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Lte || !NORRIRA.InformationElement.EpsRrcState.IsInService(LatestEpsRrcState))
            {
                return;
            }

            Dictionary<int, Throughput> dataValue;
            // The previous map is cloned so the update is applied to a copy and the latest value
            // is not changed in place. When no in-context value exists, the map starts empty.
            if (LatestEpsPdcpRadioBearerThroughputDownlink.IsNotNullAndInContext())
            {
                dataValue = CloneHelper.CloneDictionary(LatestEpsPdcpRadioBearerThroughputDownlink.Value);
            }
            else
            {
                dataValue = new Dictionary<int, Throughput>(); ;
            }

            // An entry counts only if it carries both a bearer id and a byte count. A repeated
            // bearer id overwrites the earlier entry, so the last entry in the report wins.
            foreach (var item in msg.Data)
            {
                if (item.OptionalRadioBearerId != null)
                {
                    int drb = (int)item.OptionalRadioBearerId.Value;
                    if (item.OptionalTotalBytes != null)
                    {
                        // Bytes times 8 over a million gives megabits: 250,000 bytes gives 2 Mbps.
                        dataValue[drb] = new Throughput(item.OptionalTotalBytes.Value * 8d / 1000000d, Unit.Mbps);
                    }
                }
            }
            Create(msg.UtcTime, dataValue);
        }
    }
}
