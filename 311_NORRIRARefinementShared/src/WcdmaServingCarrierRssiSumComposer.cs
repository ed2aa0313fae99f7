/*
 * Sums the per-antenna WCDMA serving carrier RSSI into a single value and publishes it, or
 * publishes an out-of-context marker when the equipment disconnects, the RRC state is not in
 * context, or a valid radio technology other than WCDMA arrives. The RRC state and radio
 * technology handlers update two flags. The RSSI handler reads both flags, so it produces a sum
 * only after each flag has been set true by an earlier element.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IE = NORRIRA.InformationElement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    public sealed class WcdmaServingCarrierRssiSumComposer : IE.WcdmaServingCarrierRssiSumComposer
    {
        /// <summary>
        /// Starts false, so no RSSI is published until an in-context RRC state has been received.
        /// </summary>
        private bool latestRrcStateValid;
        /// <summary>
        /// Starts false, so no RSSI is published until some RadioTechnology element has been
        /// received.
        /// </summary>
        private bool latestRadioTechnologyValid;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),

                ComposerTaskBuilder.Receive<IE.RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),

                ComposerTaskBuilder.Receive<IE.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),

                ComposerTaskBuilder.Receive<IE.WcdmaServingCarrierRssiPerAntenna>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna), OnWcdmaServingCarrierRssiPerAntenna)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaServingCarrierRssiSumComposer();
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(IE.RrcState ie)
        {
            // The assignment stores the in-context result for the RSSI handler and, when it is
            // false, also publishes out of context.
            if (!(latestRrcStateValid = DomainInformationElement.IsNotNullAndInContext(ie)))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(IE.RadioTechnology ie)
        {
            // Only a valid non-WCDMA value clears the flag; a null or invalid element takes the
            // else branch and enables output.
            if (DomainInformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.WCDMA)
            {
                CreateOutOfContext(ie.UtcTime);

                latestRadioTechnologyValid = false;
            }
            else
            {
                latestRadioTechnologyValid = true;
            }
        }

        private void OnWcdmaServingCarrierRssiPerAntenna(IE.WcdmaServingCarrierRssiPerAntenna ie)
        {
            if (DomainInformationElement.IsNotNullAndInContext(ie) && latestRadioTechnologyValid && latestRrcStateValid)
            {
                // Stays default only on the path where both antennas are valid, where it is
                // overwritten before use.
                var sum = default(ReceivedSignalStrength);

                // Indexes 0 and 1 are read, so the element must carry at least two antenna values.
                if (ie.Value[0].IsValid && ie.Value[1].IsValid)
                {
                    // With both antennas valid, they are combined through AddLinear rather than
                    // added as plain numbers.
                    sum = ie.Value[0].AddLinear(true, ie.Value[1]);
                }
                else if (ie.Value[0].IsValid)
                {
                    // With only one antenna valid, that antenna's value is published unchanged as
                    // the sum.
                    Create(ie.UtcTime, ie.Value[0]);

                    return;
                }
                else if (ie.Value[1].IsValid)
                {
                    Create(ie.UtcTime, ie.Value[1]);

                    return;
                }
                else
                {
                    // With neither antenna valid, nothing is published and the previous output
                    // stands.
                    return;
                }

                Create(ie.UtcTime, sum);
            }
        }
    }
}
