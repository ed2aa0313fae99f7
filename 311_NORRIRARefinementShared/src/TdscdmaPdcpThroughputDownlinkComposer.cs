/*
 * Computes TD-SCDMA downlink PDCP throughput from RLC radio bearer throughput and offers derived
 * composers two alternative tasks. TdscdmaRlcTotalThroughputDownlinkTask sums the per-bearer RLC
 * values into one throughput and also handles disconnects.
 * VendorWithOnlyTotalThroughputComposerTask watches only disconnects and radio technology, so it
 * creates no values here and only ends the feature when the device leaves TD-SCDMA.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Calculator for feature TdscdmaPdcpThroughputDownlink
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnologyInformationElement)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlinkInformationElement)]
    public abstract class TdscdmaPdcpThroughputDownlinkComposer : NORRIRA.InformationElement.TdscdmaPdcpThroughputDownlinkComposer
    {
        protected IComposerTask TdscdmaRlcTotalThroughputDownlinkTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlinkInformationElement),
                        (TdscdmaRlcRadioBearerThroughputDownlink ie) => OnTdscdmaRlcRadioBearerThroughputDownlink(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)));
            }
        }

        /// <summary>
        /// This task has no RLC throughput receiver, so under it this class creates no value.
        /// </summary>
        protected IComposerTask VendorWithOnlyTotalThroughputComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnectInformationElement),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnologyInformationElement),
                        (RadioTechnology ie) => OnRadioTechnology(ie))
                        );
            }
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A missing or invalid report is ignored rather than ending the feature.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Any valid technology other than TD-SCDMA marks the feature out of context.
                if (ie.Value != IdentityRepository.RadioTechnology.TdScdma)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        private void OnTdscdmaRlcRadioBearerThroughputDownlink(TdscdmaRlcRadioBearerThroughputDownlink ie)
        {
            // A missing or out-of-context report ends the feature instead of producing a zero
            // throughput.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                double throughput = 0;
                // Null and invalid bearer entries are skipped. For example, entries of 100 kbps,
                // an invalid one and 250 kbps sum to 350 kbps.
                foreach (Throughput value in ie.Value)
                {
                    if (value != null && value.IsValid)
                    {
                        throughput += value.ToDouble(Unit.Kbps).Value;
                    }
                }
                // If no entry is valid, the sum stays 0, so a throughput of 0 kbps is created
                // rather than an out-of-context mark.
                Create(ie.UtcTime, new Throughput(throughput, Unit.Kbps));
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
