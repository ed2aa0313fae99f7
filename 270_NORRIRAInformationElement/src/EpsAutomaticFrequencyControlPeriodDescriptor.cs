/*
 * Supplies the single shared descriptor for the AFC period element, with attributes for
 * classification. Its single bit-duration unit has the range 0 to 65535, set in OnAddUnits and
 * again in OnPrepareUnit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Occasionally)]
    [Description(InformationElementIdentity.EpsAutomaticFrequencyControlPeriod)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Physical)]
    public sealed partial class EpsAutomaticFrequencyControlPeriodDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsAutomaticFrequencyControlPeriodDescriptor
            OneAndOnlyInstance;

        static EpsAutomaticFrequencyControlPeriodDescriptor()
        {
            // Built once, before the first read of Instance.
            OneAndOnlyInstance = new EpsAutomaticFrequencyControlPeriodDescriptor();
        }

        public static EpsAutomaticFrequencyControlPeriodDescriptor
            Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The upper bound here must match the one set in OnPrepareUnit.
            Add(Unit.BitDuration,
                0.0,
                65535.0,
                UnitOptions.IntegralPresentation | UnitOptions.IsRelevant);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0,
                                           65535.0);
        }
    }
}
