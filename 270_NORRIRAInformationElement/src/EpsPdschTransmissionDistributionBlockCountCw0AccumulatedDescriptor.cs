/*
 * Describes an accumulated integer information element for EPS, read through a low-level accessor
 * along the PdschRank dimension, whose contract carries an int array. A single shared instance
 * turns contracts into EpsPdschTransmissionDistributionBlockCountCw0Accumulated objects and
 * declares the NoOfBlocks unit with bounds 0 to 1000000.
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
    [DescriptionAttribute(InformationElementIdentity.EpsPdschTransmissionDistributionBlockCountCw0Accumulated)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once when the type is initialized; because the field is readonly, Instance returns
        /// this same object to every caller.
        /// </summary>
        private static readonly EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor();

        public static EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor Instance
        {
            get
            {
                return (EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor.OneAndOnlyInstance);
            }
        }

        /// <summary>
        /// The cast requires the int-array contract named in ContractType; a contract of any other
        /// type throws InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPdschTransmissionDistributionBlockCountCw0Accumulated((InformationElementContract<int[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.NoOfBlocks, 0, 1000000, UnitOptions.IntegerIsDefault);
        }

        /// <summary>
        /// Repeats the 0 to 1000000 bounds passed to Add above, so changing one without the other
        /// leaves the unit and its range out of step.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000000);
        }
    }
}
