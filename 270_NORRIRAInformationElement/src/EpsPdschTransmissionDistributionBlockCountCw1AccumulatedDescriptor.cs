/*
 * Describes the accumulated Cw1 integer element for EPS, mirroring the Cw0 accumulated descriptor:
 * an int-array contract, a low-level accessor along PdschRank, and a single shared instance. It
 * converts contracts into EpsPdschTransmissionDistributionBlockCountCw1Accumulated objects and
 * declares the NoOfBlocks unit bounded 0 to 1000000.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnologyAttribute(RadioTechnology.EPS)]
    [MiscCategoryAttribute(MiscCategory.LowLevelData)]
    [MultiplePropertyAccessor(PropertyAccessorType.LowLevelData, InformationElementDimensionIdentity.PdschRank)]
    [DescriptionAttribute(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw1Accumulated)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Initialized once with the type; the readonly field guarantees Instance always yields
        /// this object.
        /// </summary>
        private static readonly EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor();

        public static EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor Instance
        {
            get
            {
                return (EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor.OneAndOnlyInstance);
            }
        }

        /// <summary>
        /// Casts to the int-array contract declared by ContractType, so a mismatched contract
        /// throws InvalidCastException instead of building an element.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPdschTransmissionDistributionBlockCountCw1Accumulated((InformationElementContract<int[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.NoOfBlocks, 0, 1000000, UnitOptions.IntegerIsDefault);
        }

        /// <summary>
        /// Uses the same 0 to 1000000 bounds as the Add call above; keeping them equal keeps the
        /// unit definition and its value range consistent.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000000);
        }
    }
}
