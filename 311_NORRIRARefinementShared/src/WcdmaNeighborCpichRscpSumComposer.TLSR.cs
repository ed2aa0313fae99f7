/*
 * Reduces the per-antenna neighbor CPICH RSCP to one value per neighbor by combining the two
 * antenna readings with AddLinear. Each in-context per-antenna element gives one output list with
 * NeighborSetCount entries in neighbor order. An out-of-context element or an equipment disconnect
 * gives an out-of-context output instead.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInvestigation)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna)]
    public sealed class WcdmaNeighborCpichRscpSumComposer : NORRIRA.InformationElement.WcdmaNeighborCpichRscpSumComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscpPerAntenna>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna), OnWcdmaNeighborCpichRscpPerAntenna)
            );
        }
        /// <summary>
        /// Returns a fresh instance; the class keeps no state of its own to carry over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaNeighborCpichRscpSumComposer();
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnWcdmaNeighborCpichRscpPerAntenna(WcdmaNeighborCpichRscpPerAntenna ie)
        {
            if(ie.IsNotNullAndInContext())
            {
                List<ReceivedSignalCodePower> sumList = new List<ReceivedSignalCodePower>();
                // i runs over neighbor positions, so the output order matches the input neighbor
                // order.
                for (int i = 0; i < ie.NeighborSetCount; ++i)
                {
                    sumList.Add(GetRscpSumForNeighborMember(i, ie));
                }
                Create(ie.UtcTime, sumList);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        private static ReceivedSignalCodePower GetRscpSumForNeighborMember(int sampleIndex, WcdmaNeighborCpichRscpPerAntenna ie)
        {
            // Values are read through the descriptor's multidimensional key: the first coordinate
            // is the neighbor index plus one, the second the antenna, 0 or 1. A missing reading
            // becomes an invalid RSCP.
            double? antenna1RscpLinear = ie.ToDouble(WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { sampleIndex + 1, 0 }), Unit.logarithmic_milliwatt);
            ReceivedSignalCodePower antenna1Value = antenna1RscpLinear.HasValue ? new ReceivedSignalCodePower(antenna1RscpLinear.Value, Unit.logarithmic_milliwatt) : ReceivedSignalCodePower.InvalidValue;
            double? antenna2RscpLinear = ie.ToDouble(WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { sampleIndex + 1, 1 }), Unit.logarithmic_milliwatt);
            ReceivedSignalCodePower antenna2Value = antenna2RscpLinear.HasValue ? new ReceivedSignalCodePower(antenna2RscpLinear.Value, Unit.logarithmic_milliwatt) : ReceivedSignalCodePower.InvalidValue;
            // The result is invalid only when both antennas are invalid; otherwise AddLinear
            // combines antenna 1 with antenna 2, also when just one of them is valid.
            return ((antenna1Value.IsValid || antenna2Value.IsValid) ? antenna1Value.AddLinear(true, new[] { antenna2Value }) : ReceivedSignalCodePower.InvalidValue);
        }
        public WcdmaNeighborCpichRscpSumComposer()
            : base()
        {
        }
    }
}
