/*
 * Describes the WCDMA detected-neighbor CPICH Ec/No element, which is readable and
 * event-listenable per neighbor index and has a nullable double array contract. Its Ec/No handling
 * is inherited from UtranEcNoDescriptorBase. The static constructor creates the one instance that
 * Instance returns, and FromContract rebuilds the element from a contract.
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

    [MultiplePropertyAccessor(PropertyAccessorType.Read | PropertyAccessorType.EventListener, InformationElementDimensionIdentity.Neighbor)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborCpichEcNo)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.RadioNetworkSignal)]
    [MiscCategory(MiscCategory.NeighborInformation)]
    [Group(GroupCategory.None)]
    public sealed partial class WcdmaDetectedNeighborCpichEcNoDescriptor : UtranEcNoDescriptorBase
    {
        private static readonly WcdmaDetectedNeighborCpichEcNoDescriptor OneAndOnlyInstance;

        public static WcdmaDetectedNeighborCpichEcNoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The contract must be an InformationElementContract&lt;Double?[]&gt;, matching the
        /// ContractType attribute; any other type makes the cast throw.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaDetectedNeighborCpichEcNo((InformationElementContract<Double?[]>)informationElementContract);
        }

        static WcdmaDetectedNeighborCpichEcNoDescriptor()
        {
            OneAndOnlyInstance = new WcdmaDetectedNeighborCpichEcNoDescriptor();
        }
    }
}
