/*
 * Describes the LTE MCCH-configured element to the framework through attributes: a snapshot LTE
 * element in the general measurement category, read as a single int. A singleton descriptor turns
 * int? contracts back into EpsMcchConfigured elements. It registers one default unit, and every
 * unit it prepares gets a 0..1 range. That range matches the 1/0 values EpsMcchConfigured writes
 * into its contract, so both flag states fall inside the declared range.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Windows;

    //**************************************************************************************************************
 /// <summary>
 /// Describes the Lte EPS MCCH Configured value.
 /// </summary>
 //**************************************************************************************************************
    [ContractType( typeof( InformationElementContract<int?> ) )]
    [Description(InformationElementIdentity.LteEpsMcchConfigured)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.General)]
    [Group(GroupCategory.Lte)]
    [MiscCategory(MiscCategory.Snapshot)]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    public sealed partial class EpsMcchConfiguredDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialization; Instance always returns this object.
        /// </summary>
        private static readonly EpsMcchConfiguredDescriptor OneAndOnlyInstance = new EpsMcchConfiguredDescriptor();

        public static EpsMcchConfiguredDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires the int? contract that EpsMcchConfigured.ToContract builds; any
            // other contract type throws InvalidCastException.
            return new EpsMcchConfigured((InformationElementContract<int?>)contract);
        }

        protected override void OnAddUnits()
        {
            // Uses the same LinearEmbmsClassID unit and 0..1 bounds as the eMBMS area type
            // descriptor.
            Add(Unit.LinearEmbmsClassID, 0, 1, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Sets 0..1 for every unit prepared here, so only the two flag encodings are in range.
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }
}
