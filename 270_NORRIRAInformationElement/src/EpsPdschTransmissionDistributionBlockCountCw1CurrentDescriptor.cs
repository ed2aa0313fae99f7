/*
 * Describes the current Cw1 integer element for EPS, with an int-array contract read along
 * PdschRank through a low-level accessor. Unlike the other three block count descriptors here, it
 * also carries default MeasurementCategory and Group attributes. A single shared instance turns
 * contracts into EpsPdschTransmissionDistributionBlockCountCw1Current objects and sets the
 * NoOfBlocks unit bounds to 0 to 500.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Default)]
    [RadioTechnologyAttribute(RadioTechnology.EPS)]
    [GroupAttribute(GroupCategory.Default)]
    [MiscCategoryAttribute(MiscCategory.LowLevelData)]
    [MultiplePropertyAccessor(PropertyAccessorType.LowLevelData, InformationElementDimensionIdentity.PdschRank)]
    [DescriptionAttribute(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw1Current)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Constructed once when the type is initialized; Instance hands out only this object.
        /// </summary>
        private static readonly EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor();

        public static EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor Instance
        {
            get
            {
                return (EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor.OneAndOnlyInstance);
            }
        }

        /// <summary>
        /// The contract must be the int-array type from ContractType; otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPdschTransmissionDistributionBlockCountCw1Current((InformationElementContract<int[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.NoOfBlocks, 0, 500, UnitOptions.IntegerIsDefault);
        }

        /// <summary>
        /// Matches the 0 to 500 bounds given to Add above, so a new limit has to be applied in both
        /// places.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 500);
        }
    }
}
