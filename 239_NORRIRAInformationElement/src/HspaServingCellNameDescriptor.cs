/*
 * Supplies the single descriptor for the HSPA serving cell name element, whose contract carries a
 * string array and whose attributes tag it as an HSPA cell parameter read per carrier.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;

    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Carrier)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MiscCategory(MiscCategory.CellParameter)]
    [Description(InformationElementIdentity.HspaServingCellName)]
    public sealed partial class HspaServingCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once by the static constructor and returned by Instance.
        /// </summary>
        private static readonly HspaServingCellNameDescriptor OneAndOnlyInstance;

        public static HspaServingCellNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Rebuilds the element from a received contract; a contract that is not an
        /// InformationElementContract of string arrays makes the cast throw InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HspaServingCellName((InformationElementContract<string[]>)contract);
        }

        static HspaServingCellNameDescriptor()
        {
            OneAndOnlyInstance = new HspaServingCellNameDescriptor();
        }
    }
}
