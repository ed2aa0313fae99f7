/*
 * Declares the TD-SCDMA information elements, binding each identity to the logical group it fills
 * and to a subscription factory for its element type. The layout matches the other technology
 * groups, so consumers can ask for a slot such as SignalQuality without knowing the TD-SCDMA
 * identity behind it.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    internal class InformationElementGroupTdscdma : InformationElementGroupBase
    {
        internal InformationElementGroupTdscdma() : base(RadioTechnology.Tdscdma)
        {
            // The serving slots use PCCPCH RSCP for strength, PCCPCH Ec/No for quality and carrier
            // RSSI for Rssi. Each identity appears once, so each yields its own repository entry
            // when a descriptor exists.
            AddInformationElement(InformationElementIdentity.TdscdmaServingPccpchRscp, 
                InformationElementLogicalGroup.SignalStrength, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaServingPccpchRscp>());

            AddInformationElement(InformationElementIdentity.TdscdmaServingPccpchEcNo, 
                InformationElementLogicalGroup.SignalQuality, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaServingPccpchEcNo>());

            AddInformationElement(InformationElementIdentity.TdscdmaServingCarrierRssi, 
                InformationElementLogicalGroup.Rssi, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaServingCarrierRssi>());

            AddInformationElement(InformationElementIdentity.TdscdmaRlcTotalThroughputDownlink, 
                InformationElementLogicalGroup.PhyThroughputDownlink, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaRlcTotalThroughputDownlink>());

            AddInformationElement(InformationElementIdentity.TdscdmaRlcTotalThroughputUplink, 
                InformationElementLogicalGroup.PhyThroughputUplink, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaRlcTotalThroughputUplink>());

            // Every other group registers these identities as well. GetDescriptorFor therefore
            // reaches these slots for Tdscdma through the duplicates map unless this group is the
            // first one passed to Initialize.
            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputDownlink,
                InformationElementLogicalGroup.ApplicationThroughputDownlink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputDownlink>());

            AddInformationElementGlobal(InformationElementIdentity.ApplicationLayerThroughputUplink,
                InformationElementLogicalGroup.ApplicationThroughputUplink,
                InformationElementGroupEntry.CreateSubscriptionFactory<ApplicationLayerThroughputUplink>());
            
            // No SignalStrengthScanner entry is registered, so GetDescriptorFor(Tdscdma,
            // SignalStrengthScanner) finds nothing from this group.
            AddInformationElement(InformationElementIdentity.TdscdmaScannedEcIo, 
                InformationElementLogicalGroup.SignalQualityScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaScannedEcIo>());

            AddInformationElement(InformationElementIdentity.TdscdmaScannedIo, 
                InformationElementLogicalGroup.RssiScanner, 
                InformationElementGroupEntry.CreateSubscriptionFactory<TdscdmaScannedIo>());
        }
    }
}
