/*
 * Describes the WCDMA detected-neighbor cell name element: its attributes mark it as readable and
 * writable per neighbor index with a string-array contract, and FromContract rebuilds the element
 * from such a contract. The static constructor creates the single instance that Instance returns.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    [MultiplePropertyAccessor(PropertyAccessorType.Read | PropertyAccessorType.Write, InformationElementDimensionIdentity.Neighbor)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.NeighborInformation)]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborCellName)]
    public sealed partial class WcdmaDetectedNeighborCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaDetectedNeighborCellNameDescriptor OneAndOnlyInstance;

        public static WcdmaDetectedNeighborCellNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast expects an InformationElementContract&lt;string[]&gt;; a contract of any other
        /// type raises InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaDetectedNeighborCellName((InformationElementContract<string[]>)contract);
        }

        static WcdmaDetectedNeighborCellNameDescriptor()
        {
            OneAndOnlyInstance = new WcdmaDetectedNeighborCellNameDescriptor();
        }

    }
}
