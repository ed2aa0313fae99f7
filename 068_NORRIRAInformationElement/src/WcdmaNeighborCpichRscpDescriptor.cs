/*
 * Registers WcdmaNeighborCpichRscp with the framework. The attributes place it under UTRAN and the
 * CPICH RSCP report group and index its values by neighbor set, and FromContract recreates an
 * element from a Double?[] contract. A single instance, built by the static constructor, is
 * exposed through Instance.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaNeighborCpichRscp)]
    [MiscCategory(MiscCategory.Utran)]
    [Group(GroupCategory.CpichRscpReport)]
    [MultiplePropertyAccessor(PropertyAccessorType.Element, InformationElementDimensionIdentity.NeighborSetIndex)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MeasurementCategory(MeasurementCategory.Category_0Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    public sealed partial class WcdmaNeighborCpichRscpDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaNeighborCpichRscpDescriptor OneAndOnlyInstance;

        public static WcdmaNeighborCpichRscpDescriptor Instance
        {
            get { return WcdmaNeighborCpichRscpDescriptor.OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Casts the general contract to the Double?[] form named by ContractType; any other
            // contract type raises InvalidCastException here.
            return new WcdmaNeighborCpichRscp((InformationElementContract<Double?[]>)informationElementContract);
        }

        /// <summary>
        /// The runtime runs this once before the type is first used, so OneAndOnlyInstance is set
        /// before Instance is read.
        /// </summary>
        static WcdmaNeighborCpichRscpDescriptor()
        {
            WcdmaNeighborCpichRscpDescriptor.OneAndOnlyInstance = new WcdmaNeighborCpichRscpDescriptor();
        }
    }
}
