/*
 * Builds the fixed set of WCDMA information elements that can be subscribed to. The constructor
 * passes RadioTechnology.Wcdma to the base group. It then registers each element identity with the
 * logical display group it belongs to and a factory that creates its subscription. The entries
 * cover serving-cell signal strength, quality and RSSI, low-level throughput, application
 * throughput and scanner measurements.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    // Have tried to implement per technology grouping of IE's for subscription purposes. Doesn't seem to make sense to subscribe to IE's of different 
    // technology than currently supplied as data input. 
    internal class InformationElementGroupWcdma : InformationElementGroupBase
    {
        /// <summary>
        /// Scanner and non-scanner measurements go to separate logical groups, such as
        /// SignalStrength and SignalStrengthScanner. As a result, each logical group receives
        /// exactly one WCDMA element here.
        /// </summary>
        internal InformationElementGroupWcdma()
            : base(RadioTechnology.Wcdma)
        {
            AddInformationElement(InformationElementIdentity.WcdmaServingActiveCpichRscp, InformationElementLogicalGroup.SignalStrength, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaServingActiveCpichRscp>());
            AddInformationElement(InformationElementIdentity.WcdmaServingActiveCpichEcNo, InformationElementLogicalGroup.SignalQuality, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaServingActiveCpichEcNo>());
            AddInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiSum, InformationElementLogicalGroup.Rssi, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaServingCarrierRssiSum>());
            AddInformationElement(InformationElementIdentity.WcdmaLowLevelBestDownlinkThroughput, InformationElementLogicalGroup.PhyThroughputDownlink, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaLowLevelBestDownlinkThroughput>());
            AddInformationElement(InformationElementIdentity.WcdmaLowLevelBestUplinkThroughput, InformationElementLogicalGroup.PhyThroughputUplink, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaLowLevelBestUplinkThroughput>());
            // The two application-layer throughput entries use AddInformationElementGlobal with
            // the same identities and factories as the Wi-Fi group. SubscriptionManager
            // deduplicates entries by identity, so an identity shared across groups is subscribed
            // only once.
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputRxTcp, InformationElementLogicalGroup.ApplicationThroughputDownlink, InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputDownlink>());
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputTxTcp, InformationElementLogicalGroup.ApplicationThroughputUplink, InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputUplink>());
            AddInformationElement(InformationElementIdentity.WcdmaScannedAggregatedEc, InformationElementLogicalGroup.SignalStrengthScanner, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaScannedAggregatedEc>());
            AddInformationElement(InformationElementIdentity.WcdmaScannedAggregatedEcIo, InformationElementLogicalGroup.SignalQualityScanner, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaScannedAggregatedEcIo>());
            AddInformationElement(InformationElementIdentity.WcdmaScannedIo, InformationElementLogicalGroup.RssiScanner, InformationElementGroupEntry.CreateSubscriptionFactory<WcdmaScannedIo>());
        }
    }
}
