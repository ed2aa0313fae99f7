/*
 * Gives the framework the metadata of WcdmaNeighborCpichRscpSum, a WCDMA element indexed by
 * neighbor set index with a Double?[] contract, and turns its contracts back into elements. The
 * descriptor is a singleton reached through Instance and created by the static constructor.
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
    [Description(InformationElementIdentity.WcdmaNeighborCpichRscpSum)]
    [MiscCategory(MiscCategory.Utran)]
    [Group(GroupCategory.CpichRscpReport)]
    [MultiplePropertyAccessor(PropertyAccessorType.Element, InformationElementDimensionIdentity.NeighborSetIndex)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MeasurementCategory(MeasurementCategory.Category_0Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    public sealed partial class WcdmaNeighborCpichRscpSumDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaNeighborCpichRscpSumDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the object created by the static constructor, so it is the same reference every
        /// time.
        /// </summary>
        public static WcdmaNeighborCpichRscpSumDescriptor Instance
        {
            get { return WcdmaNeighborCpichRscpSumDescriptor.OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be the Double?[] form declared by ContractType; otherwise the cast
            // throws InvalidCastException.
            return new WcdmaNeighborCpichRscpSum((InformationElementContract<Double?[]>)informationElementContract);
        }

        static WcdmaNeighborCpichRscpSumDescriptor()
        {
            WcdmaNeighborCpichRscpSumDescriptor.OneAndOnlyInstance = new WcdmaNeighborCpichRscpSumDescriptor();
        }
    }
}
