/*
 * Turns per-antenna neighbor CPICH RSCP reports into one RSCP per neighbor, taking the stronger of
 * the two antenna readings for each. OnActivate wires the receivers. An equipment disconnect or an
 * out-of-context report puts the output out of context. An in-context report is converted and
 * emitted at once, with no state kept between messages.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using Refinement = NORRIRA.Domain.Refinement;

    // shared
    [ComposerDependency(InformationElementIdentity.EquipmentInfo)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.InformationElementComposer1)]
    public sealed class WcdmaNeighborCpichRscpComposer : NORRIRA.InformationElement.WcdmaNeighborCpichRscpComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInfo), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscpPerAntenna>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna), OnWcdmaNeighborCpichRscpPerAntenna));
        }
        protected override Refinement.IComposer OnCreateDefault()
        {
            // Make sure that the derived composer is instantiated instead of the base composer.
            return new WcdmaNeighborCpichRscpComposer();
        }
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        /// <summary>
        /// The output has NeighborSetCount entries in neighbor order. A count of zero still calls
        /// Create, with an empty list, rather than going out of context.
        /// </summary>
        private void OnWcdmaNeighborCpichRscpPerAntenna(WcdmaNeighborCpichRscpPerAntenna ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                List<ReceivedSignalCodePower> powerValues = new List<ReceivedSignalCodePower>();

                for (int neighborIndex = 0; neighborIndex < ie.NeighborSetCount; neighborIndex++)
                {
                    powerValues.Add(GetStrongestRscpForNeighborMember(neighborIndex, ie));
                }

                Create(ie.UtcTime, powerValues);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        /// <summary>
        /// Reads both antennas for one neighbor in dBm and returns the stronger reading. A missing
        /// reading falls back to the other antenna, and when both are missing the result is
        /// InvalidValue. Example: -85 and -92 give -85 dBm; null and -92 give -92 dBm.
        /// </summary>
        private static ReceivedSignalCodePower GetStrongestRscpForNeighborMember(int sampleIndex, WcdmaNeighborCpichRscpPerAntenna ie)
        {
            WcdmaNeighborCpichRscpPerAntennaDescriptor descriptor = NORRIRA.InformationElement.WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance;
            // Both keys come from the shared descriptor instance, using the same neighbor
            // coordinate and antenna coordinates 0 and 1.
            int key1 = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { sampleIndex + 1, 0 });
            int key2 = descriptor.CalculateKeyFromMultidimensionalCoordinate(new int[] { sampleIndex + 1, 1 });
            double? antennaRscp1 = ie.ToDouble(key1, NORRIRA.DataModel.Unit.DecibelMilliWatt);
            double? antennaRscp2 = ie.ToDouble(key2, NORRIRA.DataModel.Unit.DecibelMilliWatt);

            if (antennaRscp1 == null || antennaRscp2 == null)
            {
                return antennaRscp2 == null && antennaRscp1 == null
                    ? ReceivedSignalCodePower.InvalidValue
                    : antennaRscp1 == null
                        ? new ReceivedSignalCodePower(antennaRscp2.Value, NORRIRA.DataModel.Unit.DecibelMilliWatt)
                        : new ReceivedSignalCodePower(antennaRscp1.Value, NORRIRA.DataModel.Unit.DecibelMilliWatt);
            }
            else
            {
                // On a tie the second antenna's reading is returned; the value is the same either
                // way.
                return antennaRscp1.Value > antennaRscp2.Value
                    ? new ReceivedSignalCodePower(antennaRscp1.Value, NORRIRA.DataModel.Unit.DecibelMilliWatt)
                    : new ReceivedSignalCodePower(antennaRscp2.Value, NORRIRA.DataModel.Unit.DecibelMilliWatt);
            }
        }
    }
}
