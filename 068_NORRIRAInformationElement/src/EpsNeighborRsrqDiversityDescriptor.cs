/*
 * Registers the neighbor RSRQ diversity element with the refinement framework, mainly through
 * attributes. Stored contracts hold a dictionary from int keys to double values. Each value is
 * addressed by three int dimensions: serving cell id at index 0, neighbor cell id at 1 and
 * neighbor frequency at 2. Units and ranges are inherited from EpsRsrqDescriptorBase, and
 * FromContract turns a stored contract back into an element.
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
    /// Describes <see cref="EpsNeighborRsrqDiversity"/>
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Message)]
    [Group(GroupCategory.Overhead)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ByInt32, 0, InformationElementDimensionIdentity.PhysicalLayerCellId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ByInt32, 1, InformationElementDimensionIdentity.NeighborPhysicalLayerCellId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ByInt32, 2, InformationElementDimensionIdentity.NeighborFrequency)]
    [Description(InformationElementIdentity.EpsNeighborRsrqDiversity)]
    [MiscCategory(MiscCategory.Eps)]
    public sealed partial class EpsNeighborRsrqDiversityDescriptor : EpsRsrqDescriptorBase
    {
        /// <summary>
        /// Created once when the type is first initialized; Instance hands out this one object.
        /// </summary>
        private static readonly EpsNeighborRsrqDiversityDescriptor OneAndOnlyInstance = new EpsNeighborRsrqDiversityDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class
        /// </summary>
        public static EpsNeighborRsrqDiversityDescriptor Instance
        {
            // Every caller gets the same shared descriptor.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Builds <see cref="EpsNeighborRsrqDiversity"/> based on a contract
        /// </summary>
        /// <param name="contract">The contract to be used</param>
        /// <returns>The produced information element</returns>
        /// <seealso cref="InformationElementContract&lt;IDictionary&lt;int, double&gt;&gt;"/>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // This cast relies on the ContractType attribute above; a contract with a different
            // value type fails with InvalidCastException.
            return new EpsNeighborRsrqDiversity((InformationElementContract<IDictionary<int, double>>)contract);
        }
    }
}
