/*
 * Describes the WCDMA detected-neighbor CPICH RSCP element: it has per-neighbor read and
 * event-listener access, a nullable double array contract and RSCP behaviour inherited from
 * UtranRscpDescriptorBase. The static constructor makes one instance, and Instance serves it.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborCpichRscp)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.RadioNetworkSignal)]
    [MiscCategory(MiscCategory.NeighborInformation)]
    [MultiplePropertyAccessor(PropertyAccessorType.Read | PropertyAccessorType.EventListener, InformationElementDimensionIdentity.Neighbor)]
    [Group(GroupCategory.None)]
    public sealed partial class WcdmaDetectedNeighborCpichRscpDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaDetectedNeighborCpichRscpDescriptor OneAndOnlyInstance;

        public static WcdmaDetectedNeighborCpichRscpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Casts to InformationElementContract&lt;Double?[]&gt;, the type named by ContractType, so
        /// a contract of another type throws InvalidCastException before any element is built.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaDetectedNeighborCpichRscp((InformationElementContract<Double?[]>)informationElementContract);
        }

        static WcdmaDetectedNeighborCpichRscpDescriptor()
        {
            OneAndOnlyInstance = new WcdmaDetectedNeighborCpichRscpDescriptor();
        }
    }
}
