/*
 * Describes the per-antenna RSCP element for detected WCDMA neighbors as a two-dimensional value:
 * dimension 0 is the neighbor and dimension 1 the antenna, both readable and event-listenable. Its
 * contract carries an integer-to-double dictionary, and FromContract rebuilds the element from
 * one. RSCP handling comes from UtranRscpDescriptorBase. The composer passes Instance to the key
 * helper, and the static constructor creates that instance once.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Read | PropertyAccessorType.EventListener, 0, InformationElementDimensionIdentity.Neighbor)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Read | PropertyAccessorType.EventListener, 1, InformationElementDimensionIdentity.Antenna)]
    [MeasurementCategory(MeasurementCategory.RadioNetworkSignal)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.NeighborInformation)]
    [Group(GroupCategory.None)]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborCpichRscpPerAntenna)]
    public sealed partial class WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor OneAndOnlyInstance;

        public static WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be an InformationElementContract<IDictionary<Int32, Double>>; a
            // contract of any other type fails the cast.
            return new WcdmaDetectedNeighborCpichRscpPerAntenna((InformationElementContract<IDictionary<Int32, Double>>)informationElementContract);
        }

        static WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor()
        {
            OneAndOnlyInstance = new WcdmaDetectedNeighborCpichRscpPerAntennaDescriptor();
        }
    }
}
