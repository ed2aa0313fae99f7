/*
 * Describes the nominal P0 element to the framework as a single fourth-generation value carried in
 * a nullable integer contract. It rebuilds elements from that contract, bounds the value in dBm
 * from -126 to 24, and exposes one shared descriptor instance.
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
    [Description(InformationElementIdentity.EpsPuschP0Nominal)]
    [Group(GroupCategory.Unknown)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueContainerData)]
    [ContractType(typeof(InformationElementContract<Int32?>))]
    public sealed partial class EpsPuschP0NominalDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPuschP0Nominal((InformationElementContract<Int32?>) contract);
        }

        protected override void OnAddUnits()
        {
            // Registers dBm as both the preferred unit and the element's default unit. The -126
            // and 24 bounds must stay in step with OnPrepareUnit.
            Add(Unit.Dbm, -126, 24, UnitOptions.AddPreferred | UnitOptions.UseAsInformationElementDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-126, 24);
        }

        private static readonly EpsPuschP0NominalDescriptor OneAndOnlyInstance;
        public static EpsPuschP0NominalDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// The static constructor runs once, before Instance is first read, so every caller gets
        /// the same descriptor.
        /// </summary>
        static EpsPuschP0NominalDescriptor()
        {
            OneAndOnlyInstance = new EpsPuschP0NominalDescriptor();
        }
    }
}
