/*
 * Describes the TD-SCDMA neighbor UARFCN element through one shared descriptor instance, created
 * by the static constructor. It registers a rounded, default plain-value unit limited to 0 through
 * 16383 and colors that whole range green. It also converts a contract holding a nullable short
 * array into a TdscdmaNeighborUarfcn element. Unlike the RSCP descriptors, its neighbor-set
 * accessor is declared Stored rather than Function.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.TdscdmaNeighborUarfcn)]
    [MiscCategory(MiscCategory.Neighbor)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Stored, InformationElementDimensionIdentity.NeighborSetIndex)]
    public sealed partial class TdscdmaNeighborUarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaNeighborUarfcnDescriptor OneAndOnlyInstance;

        public static TdscdmaNeighborUarfcnDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a contract with any type argument other than
        /// short?[]; a short holds the full 0 to 16383 unit range.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Safe cast cage
            return new TdscdmaNeighborUarfcn((InformationElementContract<short?[]>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Value, 0, 16383, UnitOptions.Rounded | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 16383, Colors.Green);
        }

        static TdscdmaNeighborUarfcnDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaNeighborUarfcnDescriptor();
        }
    }
}
