/*
 * Declares the LTE information elements. Each call binds an identity to one logical group and to a
 * subscription factory for the matching element type. Every logical group used by the groups shown
 * is filled here by its own identity, except the application layer throughput pair, which every
 * technology group registers.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    internal class InformationElementGroupLte: InformationElementGroupBase
    {
        internal InformationElementGroupLte() : base(RadioTechnology.Lte)
        {
            // Each identity here is distinct, so Initialize creates one repository entry per
            // registration, provided the element manager has a descriptor for it. A missing
            // descriptor is traced and leaves that slot empty.
            AddInformationElement(InformationElementIdentity.EpsServingCellRsrp, 
                InformationElementLogicalGroup.SignalStrength, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsServingCellRsrp>());

            AddInformationElement(InformationElementIdentity.EpsServingCellRsrq, 
                InformationElementLogicalGroup.SignalQuality, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsServingCellRsrq>());

            AddInformationElement(InformationElementIdentity.EpsServingCellRssi, 
                InformationElementLogicalGroup.Rssi, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsServingCellRssi>());

            AddInformationElement(InformationElementIdentity.EpsPdschPhysicalTotalThroughput, 
                InformationElementLogicalGroup.PhyThroughputDownlink, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsPdschPhysicalTotalThroughput>());

            AddInformationElement(InformationElementIdentity.EpsPuschPhysicalThroughput, 
                InformationElementLogicalGroup.PhyThroughputUplink, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsPuschPhysicalThroughput>());

            // If another group's application throughput registration reached Initialize first,
            // these LTE slots resolve through the duplicate map keyed by (Lte,
            // ApplicationThroughputDownlink) rather than by a direct entry. The descriptor
            // returned is then the shared one.
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputDownlink,
                InformationElementLogicalGroup.ApplicationThroughputDownlink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputDownlink>());

            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputUplink,
                InformationElementLogicalGroup.ApplicationThroughputUplink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputUplink>());

            // Unlike the CDMA EVDO and TD-SCDMA groups, LTE fills SignalStrengthScanner, so all
            // three scanner slots have an entry here.
            AddInformationElement(InformationElementIdentity.EpsScannedRsrp, 
                InformationElementLogicalGroup.SignalStrengthScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsScannedRsrp>());

            AddInformationElement(InformationElementIdentity.EpsScannedRsrq, 
                InformationElementLogicalGroup.SignalQualityScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsScannedRsrq>());

            AddInformationElement(InformationElementIdentity.EpsScannedChannelRssi, 
                InformationElementLogicalGroup.RssiScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<EpsScannedChannelRssi>());
        }
    }
}
