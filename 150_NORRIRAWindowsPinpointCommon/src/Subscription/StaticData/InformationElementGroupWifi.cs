using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    // Have tried to implement per technology grouping of IE's for subscription purposes. Doesn't seem to make sense to subscribe to IE's of different 
    // technology than currently supplied as data input. 
    internal class InformationElementGroupWifi : InformationElementGroupBase
    {
        internal InformationElementGroupWifi()
            :base(RadioTechnology.Wifi)
        {
            // The same WifiRssi identity serves both the signal-strength and the RSSI group, so it
            // is added twice with the shared variant. Subscription still happens once per
            // identity.
            AddInformationElementShared(InformationElementIdentity.WifiRssi, InformationElementLogicalGroup.SignalStrength, InformationElementGroupEntry.CreateSubscriptionFactory<WifiRssi>());
            AddInformationElementShared(InformationElementIdentity.WifiRssi, InformationElementLogicalGroup.Rssi, InformationElementGroupEntry.CreateSubscriptionFactory<WifiRssi>());
            // These are the same global application-throughput entries as in the WCDMA group.
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputRxTcp, InformationElementLogicalGroup.ApplicationThroughputDownlink, InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputDownlink>());
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputTxTcp, InformationElementLogicalGroup.ApplicationThroughputUplink, InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputUplink>());
        }
    }
}
