/*
 * Builds a per-radio-bearer uplink PDCP throughput map in Mbps from LG PDCP uplink throughput
 * reports. Each report is laid over a copy of the latest in-context map held by the base class, so
 * bearers the report omits carry their old figure forward. Nothing is emitted unless the radio
 * technology is LTE and the RRC state is in service.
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
    [ComposerDependency(MessageIdentity.LgLtePdcpUlThroughput)]
    public class EpsPdcpRadioBearerThroughputUplinkComposer : Shared.EpsPdcpRadioBearerThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLtePdcpUplinkThroughput>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLtePdcpUlThroughput), OnLGLtePdcpUplinkThroughputMessage),
                BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer
            OnCreateDefault()
        {
            return new EpsPdcpRadioBearerThroughputUplinkComposer();
        }

        private void OnLGLtePdcpUplinkThroughputMessage(LGLtePdcpUplinkThroughput msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The report is discarded, without an out-of-context output, unless the technology is
            // valid and LTE and EpsRrcState.IsInService accepts the latest RRC state.
            if (!LatestRadioTechnology.IsNotNullAndIsValid() || LatestRadioTechnology.Value != IdentityRepository.RadioTechnology.Lte || !NORRIRA.InformationElement.EpsRrcState.IsInService(LatestEpsRrcState))
            {
                return;
            }

            Dictionary<int, Throughput> dataValue;
            // The previous map is copied rather than reused, so adding or replacing bearers leaves
            // the latest value untouched. Without an in-context previous value, an empty map is
            // used.
            if (LatestEpsPdcpRadioBearerThroughputUplink.IsNotNullAndInContext())
            {
                dataValue = CloneHelper.CloneDictionary(LatestEpsPdcpRadioBearerThroughputUplink.Value);
            }
            else
            { 
                dataValue = new Dictionary<int, Throughput>(); 
            }

            // An entry without a bearer id or without a byte count is skipped. When a bearer id
            // appears twice, the later entry replaces the earlier one.
            foreach (var item in msg.Data)
            {
                if (item.OptionalRadioBearerId.HasValue)
                {
                    int drb = (int)item.OptionalRadioBearerId.Value;
                    if (item.OptionalTotalBytes.HasValue)
                    {
                        // Bytes times 8, in megabits: 500 bytes gives 0.004.
                        dataValue[drb] = new Throughput(item.OptionalTotalBytes.Value * 8d / 1000000d, Unit.Mbps);
                    }
                }
            }
            Create(msg.UtcTime, dataValue);
        }
    }
}
