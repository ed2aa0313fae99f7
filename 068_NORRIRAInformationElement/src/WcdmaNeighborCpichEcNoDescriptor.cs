/*
 * Describes the WcdmaNeighborCpichEcNo element to the framework through attributes and rebuilds
 * such elements from their contracts. One shared instance is created in the static constructor and
 * handed out through Instance. FromContract is the path from a contract back to an element.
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
    [Description(InformationElementIdentity.WcdmaNeighborCpichEcNo)]
    [MiscCategory(MiscCategory.Utran)]
    [Group(GroupCategory.CpichRscpReport)]
    [MultiplePropertyAccessor(PropertyAccessorType.Element, InformationElementDimensionIdentity.NeighborSetIndex)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MeasurementCategory(MeasurementCategory.Category_0Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    public sealed partial class WcdmaNeighborCpichEcNoDescriptor : UtranEcNoDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor, so Instance returns the same object for every
        /// caller.
        /// </summary>
        private static readonly WcdmaNeighborCpichEcNoDescriptor OneAndOnlyInstance;

        public static WcdmaNeighborCpichEcNoDescriptor Instance
        {
            get { return WcdmaNeighborCpichEcNoDescriptor.OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast matches the ContractType attribute; a contract of any other type throws
            // InvalidCastException.
            return new WcdmaNeighborCpichEcNo((InformationElementContract<Double?[]>)informationElementContract);
        }

        static WcdmaNeighborCpichEcNoDescriptor()
        {
            WcdmaNeighborCpichEcNoDescriptor.OneAndOnlyInstance = new WcdmaNeighborCpichEcNoDescriptor();
        }
    }
}
