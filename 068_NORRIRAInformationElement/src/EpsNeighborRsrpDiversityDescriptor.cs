/*
 * Describes the neighbor RSRP diversity element to the refinement framework, mainly through
 * attributes. The contract attribute says a stored element is a dictionary keyed by int with
 * double values. The three accessor attributes say each value is addressed in order by serving
 * cell id, neighbor cell id and neighbor frequency. Unit and range handling come from
 * EpsRsrpDescriptorBase, and FromContract rebuilds a live element from a stored contract.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes <see cref="EpsNeighborRsrpDiversity"/>
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Message)]
    [Group(GroupCategory.Overhead)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ByInt32, 0, InformationElementDimensionIdentity.PhysicalLayerCellId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ByInt32, 1, InformationElementDimensionIdentity.NeighborPhysicalLayerCellId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ByInt32, 2, InformationElementDimensionIdentity.NeighborFrequency)]
    [Description(InformationElementIdentity.EpsNeighborRsrpDiversity)]
    [MiscCategory(MiscCategory.Eps)]
    public sealed partial class EpsNeighborRsrpDiversityDescriptor : EpsRsrpDescriptorBase
    {
        /// <summary>
        /// Built once during static initialization, so every caller shares this single descriptor.
        /// </summary>
        private static readonly EpsNeighborRsrpDiversityDescriptor OneAndOnlyInstance = new EpsNeighborRsrpDiversityDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class
        /// </summary>
        public static EpsNeighborRsrpDiversityDescriptor Instance
        {
            // Returns the same object on every call.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Builds <see cref="EpsNeighborRsrpDiversity"/> based on a contract
        /// </summary>
        /// <param name="contract"> The contract to be used</param>
        /// <returns> The produced information element</returns>
        /// <seealso cref="InformationElementContract&lt;IDictionary&lt;int, double&gt;&gt;"/>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast must match the ContractType attribute on this class; a contract of any
            // other generic type throws InvalidCastException here instead of producing an element.
            return new EpsNeighborRsrpDiversity((InformationElementContract<IDictionary<int, double>>)contract);
        }
    }
}
