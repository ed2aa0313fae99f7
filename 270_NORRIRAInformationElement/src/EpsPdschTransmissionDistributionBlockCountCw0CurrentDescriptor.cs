/*
 * Describes the current, per-period counterpart of the Cw0 accumulated element for EPS, with the
 * same int-array contract and PdschRank dimension. A single shared instance builds
 * EpsPdschTransmissionDistributionBlockCountCw0Current objects from contracts and declares the
 * NoOfBlocks unit with the narrower bounds 0 to 500.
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
    [DescriptionAttribute(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Current)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once at type initialization and returned unchanged by Instance, so all callers
        /// share one descriptor.
        /// </summary>
        private static readonly EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor();

        public static EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor Instance
        {
            get
            {
                return (EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor.OneAndOnlyInstance);
            }
        }

        /// <summary>
        /// Any contract other than the int-array type declared in ContractType fails this cast with
        /// InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPdschTransmissionDistributionBlockCountCw0Current((InformationElementContract<int[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.NoOfBlocks, 0, 500, UnitOptions.IntegerIsDefault);
        }

        /// <summary>
        /// Keeps the same 0 to 500 bounds as Add above; both lines need editing together when the
        /// limit changes.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 500);
        }
    }
}
