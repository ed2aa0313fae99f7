/*
 * Declares the information elements used for CDMA EVDO. Each call pairs an element identity with
 * the logical group it fills and with a factory that subscribes to that element's type. The other
 * technology groups follow the same layout, so a consumer can ask for a slot such as
 * SignalStrength under any technology. InformationElementGroupRepository.Initialize turns group
 * entries into repository entries keyed by identity.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    internal class InformationElementGroupCdmaEvdo: InformationElementGroupBase
    {
        internal InformationElementGroupCdmaEvdo() : base(RadioTechnology.CdmaEvdo)
        {
            AddInformationElement(InformationElementIdentity.CdmaActiveSetEc, //Serving Ec
                InformationElementLogicalGroup.SignalStrength,
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaActiveSetEc>());

            AddInformationElement(InformationElementIdentity.CdmaActiveSetEcIo, //Serving Ec/Io
                InformationElementLogicalGroup.SignalQuality,
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaActiveSetEcIo>());

            AddInformationElement(InformationElementIdentity.CdmaServingIo, //Serving Io
                InformationElementLogicalGroup.Rssi,
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaServingIo>());

            AddInformationElement(InformationElementIdentity.CdmaEvdoServingSimultaneousPacketCallThroughputDownlink,
                InformationElementLogicalGroup.PhyThroughputDownlink,
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaRlpThroughputDownlink>());

            AddInformationElement(InformationElementIdentity.CdmaEvdoServingSimultaneousPacketCallThroughputUplink,
                InformationElementLogicalGroup.PhyThroughputUplink,
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaRlpThroughputUplink>());

            // Every technology group shown registers the application layer throughput identities.
            // When several groups reach Initialize, the first one keeps the repository entry. Each
            // later one is stored as a duplicate under its own technology and logical group, and
            // GetDescriptorFor falls back to that record.
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputDownlink,
                InformationElementLogicalGroup.ApplicationThroughputDownlink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputDownlink>());

            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputUplink,
                InformationElementLogicalGroup.ApplicationThroughputUplink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputUplink>());

            // Only two scanner slots are filled here. There is no SignalStrengthScanner entry, so
            // a lookup for that slot under CdmaEvdo finds no descriptor from this group.
            AddInformationElement(InformationElementIdentity.CdmaEvdoPilotScanPilotEcIo,
                InformationElementLogicalGroup.SignalQualityScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaEvdoPilotScanPilotEcIo>());

            AddInformationElement(InformationElementIdentity.CdmaEvdoPilotScanIo,
                InformationElementLogicalGroup.RssiScanner,
                InformationElementGroupEntry.CreateSubscriptionFactory<CdmaEvdoPilotScanIo>());
        }
    }
}
