/*
 * Publishes a single shared descriptor for the frequency-offset element, whose attributes classify
 * it. Its one unit, hertz per second, is limited to -100 to 100, and the range is set both when
 * the unit is registered and when it is prepared.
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
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsAutomaticFrequencyControlAdjustedOffset)]
    [MiscCategory(MiscCategory.Physical)]
    public sealed partial class
        EpsAutomaticFrequencyControlAdjustedOffsetDescriptor
        : ConcreteInformationElementDescriptor<double>
    {
        private static readonly EpsAutomaticFrequencyControlAdjustedOffsetDescriptor
            OneAndOnlyInstance;

        static EpsAutomaticFrequencyControlAdjustedOffsetDescriptor()
        {
            // Runs once, before the first read of Instance.
            OneAndOnlyInstance = new EpsAutomaticFrequencyControlAdjustedOffsetDescriptor();
        }

        public static EpsAutomaticFrequencyControlAdjustedOffsetDescriptor
            Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The symmetric bounds let offsets of either sign fit; for example, -40.0 and 40.0
            // both lie inside.
            Add(
                Unit.HertzPerSecond,
                -100.0,
                100.0,
                UnitOptions.IntegralPresentation |
                UnitOptions.IsRelevant);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Repeats the bounds from OnAddUnits. Changing one without the other would leave the
            // unit with two different ranges.
            unitDescriptor.ValueRange.Set(
                -100.0,
                100.0);
        }
    }
}
