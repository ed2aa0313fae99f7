/*
 * Declares the GSM information elements, pairing each identity with the logical group it fills and
 * a subscription factory for its type. Ten registrations cover eight distinct identities, because
 * the serving signal strength and the scanned signal strength each fill two logical groups.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    internal class InformationElementGroupGsm : InformationElementGroupBase
    {
        internal InformationElementGroupGsm() : base(RadioTechnology.Gsm)
        {
            AddInformationElementShared(InformationElementIdentity.GsmServingSignalStrength, //Level Rx
                InformationElementLogicalGroup.SignalStrength,
                InformationElementGroupEntry.CreateSubscriptionFactory<GsmServingSignalStrengthSub>());

            AddInformationElement(InformationElementIdentity.GsmServingRxQuality,
                InformationElementLogicalGroup.SignalQuality,
                InformationElementGroupEntry.CreateSubscriptionFactory<GsmServingRxQualitySub>());

            // Registering GsmServingSignalStrength a second time, now for Rssi, makes Initialize
            // record (Gsm, Rssi) as a duplicate of the entry created above, whose logical group
            // stays SignalStrength. GetDescriptorFor(Gsm, Rssi) therefore finds no direct entry
            // and resolves through the duplicate to the same descriptor, and GetLogicalGroup for
            // this identity reports SignalStrength.
            AddInformationElementShared(InformationElementIdentity.GsmServingSignalStrength,
                InformationElementLogicalGroup.Rssi,
                InformationElementGroupEntry.CreateSubscriptionFactory<GsmServingSignalStrengthSub>());

            AddInformationElement(InformationElementIdentity.GsmRlcThroughputDownlink, 
                InformationElementLogicalGroup.PhyThroughputDownlink,
                InformationElementGroupEntry.CreateSubscriptionFactory<RlcThroughputDownlink>());

            AddInformationElement(InformationElementIdentity.GsmRlcThroughputUplink, 
                InformationElementLogicalGroup.PhyThroughputUplink,
                InformationElementGroupEntry.CreateSubscriptionFactory<RlcThroughputUplink>());

            // Application layer throughput is also registered by the other technology groups, and
            // only the group that Initialize sees first owns the entry.
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputDownlink,
                InformationElementLogicalGroup.ApplicationThroughputDownlink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputDownlink>());

            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputUplink,
                InformationElementLogicalGroup.ApplicationThroughputUplink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputUplink>());

            AddInformationElementShared(InformationElementIdentity.GsmScannedSignalStrength, //Level Scanned
                InformationElementLogicalGroup.SignalStrengthScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<GsmScannedSignalStrength>());

            AddInformationElement(InformationElementIdentity.GsmScannedCarrierToInterference,
                InformationElementLogicalGroup.SignalQualityScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<GsmScannedCarrierToInterference>());

            // Same pattern as the serving strength: GsmScannedSignalStrength keeps
            // SignalStrengthScanner as its logical group, and the RssiScanner slot is reached
            // through the duplicate record.
            AddInformationElementShared(InformationElementIdentity.GsmScannedSignalStrength,
                InformationElementLogicalGroup.RssiScanner,
                InformationElementGroupEntry.CreateSubscriptionFactory<GsmScannedSignalStrength>());
        }        
    }
}
