namespace NORRIRA.InformationElement
{
    using Contract;
    using DataModel;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using System.Windows;
    using Description = Domain.Refinement.DescriptionAttribute;
    using Group = Refinement.InformationElement.GroupAttribute;
    using MiscCategory = Refinement.InformationElement.MiscCategoryAttribute;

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
    public sealed class EpsMcchConfiguredDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsMcchConfiguredDescriptor OneAndOnlyInstance = new EpsMcchConfiguredDescriptor();

        public static EpsMcchConfiguredDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsMcchConfigured((InformationElementContract<int?>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.LinearEmbmsClassID, 0, 1, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }
}
