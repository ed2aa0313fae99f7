/*
 * Describes the per-antenna RSCP element as two-dimensional, with neighbor set index as dimension
 * 0 and antenna number as dimension 1, and declares its contract as a dictionary from Int32 key to
 * Double. The shared Instance is also used by NeighborSetCount in the element and by the
 * composer's helper calls, both of which map coordinates to dictionary keys through it.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Resources;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna)]
    [MiscCategory(MiscCategory.Utran)]
    [Group(GroupCategory.CpichRscpReport)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Element, 0, InformationElementDimensionIdentity.NeighborSetIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Element, 1, InformationElementDimensionIdentity.AntennaNumber)]
    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
    [MeasurementCategory(MeasurementCategory.Category_0Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    public sealed partial class WcdmaNeighborCpichRscpPerAntennaDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Static readonly, so the reference cannot change after the static constructor sets it.
        /// </summary>
        private static readonly WcdmaNeighborCpichRscpPerAntennaDescriptor OneAndOnlyInstance;

        public static WcdmaNeighborCpichRscpPerAntennaDescriptor Instance
        {
            get { return WcdmaNeighborCpichRscpPerAntennaDescriptor.OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Only the IDictionary<Int32, Double> contract form is accepted; for any other form
            // the cast throws InvalidCastException.
            return new WcdmaNeighborCpichRscpPerAntenna((InformationElementContract<IDictionary<Int32, Double>>)informationElementContract);
        }

        static WcdmaNeighborCpichRscpPerAntennaDescriptor()
        {
            WcdmaNeighborCpichRscpPerAntennaDescriptor.OneAndOnlyInstance = new WcdmaNeighborCpichRscpPerAntennaDescriptor();
        }
    }
}
