/*
 * Gives the CQI periodicity element one shared descriptor, whose attributes classify it. It has a
 * single unitless integer unit with range 0 to 65535, applied both at registration and at
 * preparation.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Often)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Physical)]
    [Description(InformationElementIdentity.EpsCqiPeriodicity)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.Reconfiguration)]
    public sealed partial class EpsCqiPeriodicityDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsCqiPeriodicityDescriptor
            OneAndOnlyInstance;

        static EpsCqiPeriodicityDescriptor()
        {
            // Built once, before the first read of Instance.
            OneAndOnlyInstance = new EpsCqiPeriodicityDescriptor();
        }

        public static EpsCqiPeriodicityDescriptor
            Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // These bounds must stay equal to those in OnPrepareUnit.
            Add(Unit.None,
                0,
                65535,
                UnitOptions.IntegralPresentation | UnitOptions.IsRelevant);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0,
                                           65535);
        }
    }
}
