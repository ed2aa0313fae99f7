/*
 * Describes the distribution element to the framework. Its attributes tag it as fourth-generation
 * mobile, universal and callout, reached through several properties along the modulation and
 * coding scheme dimension, and carried as an integer-array contract. The descriptor rebuilds
 * elements from that contract, registers one unitless unit bounded 0 to 1000, and exposes a single
 * shared instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.FourthGenerationMobile)]
    [MeasurementCategory(MeasurementCategory.Universal)]
    [MiscCategory(MiscCategory.Callout)]
    [Description(InformationElementIdentity.EpsPuschModulationCodingSchemeDistribution)]
    [Group(GroupCategory.Unknown)]
    [MultiplePropertyAccessor(PropertyAccessorType.ValueContainerData, InformationElementDimensionIdentity.ModulationAndCodingScheme)]
    [ContractType(typeof(InformationElementContract<Int32[]>))]
    public sealed partial class EpsPuschModulationCodingSchemeDistributionDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any other contract type, so callers must
            // pass the Int32[] contract named in ContractType.
            return new EpsPuschModulationCodingSchemeDistribution((InformationElementContract<Int32[]>) contract);
        }

        protected override void OnAddUnits()
        {
            // These bounds must match OnPrepareUnit, which sets the same 0 to 1000 range again on
            // the unit descriptor.
            Add(Unit.Unknown, 0, 1000, UnitOptions.AddPreferred | UnitOptions.UseAsInformationElementDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        private static readonly EpsPuschModulationCodingSchemeDistributionDescriptor OneAndOnlyInstance;
        public static EpsPuschModulationCodingSchemeDistributionDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// The runtime runs the static constructor once, before Instance is first read, so every
        /// caller shares one descriptor.
        /// </summary>
        static EpsPuschModulationCodingSchemeDistributionDescriptor()
        {
            OneAndOnlyInstance = new EpsPuschModulationCodingSchemeDistributionDescriptor();
        }
    }
}
