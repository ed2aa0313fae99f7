/*
 * Describes the antenna-correlation element to the framework through its attributes, with one
 * shared instance. That instance registers a single unitless integer unit spanning 0 to 2.
 * OnPrepareUnit sets the same range and splits it into three bands, each labelled with an enum
 * display string and given a colour.
 */
using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Often)]
    [ContainedEnumeration(typeof(EpsAntennaCorrelationValue))]
    [MiscCategory(MiscCategory.Physical)]
    [Description(InformationElementIdentity.EpsAntenneCorrelation)]
    [Group(GroupCategory.Generic)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Reconfiguration)]
    public sealed partial class EpsAntennaCorrelationDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsAntennaCorrelationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The static constructor builds the sole instance once, before Instance can first be read.
        /// </summary>
        static EpsAntennaCorrelationDescriptor()
        {
            OneAndOnlyInstance = new EpsAntennaCorrelationDescriptor();
        }

        public static EpsAntennaCorrelationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // These bounds must stay equal to those set in OnPrepareUnit, or the unit carries two
            // different ranges.
            Add(Unit.None, 0, 2, UnitOptions.IntegralPresentation | UnitOptions.IsRelevant);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 2);
            // The bands run 0 to 1, 1 to 2 and 2 to 2, so they share the endpoints 1 and 2. How
            // AddSubRange treats a shared endpoint decides which label a value of exactly 1 or 2
            // receives.
            unitDescriptor.ValueRange.AddSubRange(0, 1,
                                                   EpsAntennaCorrelationValue.Uncorrelated.StringValue(),
                                                   Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(1, 2,
                                                   EpsAntennaCorrelationValue.OneCorrelated.StringValue(),
                                                   Colors.Yellow);
            // This degenerate band covers only the top value, 2.
            unitDescriptor.ValueRange.AddSubRange(2, 2,
                                                   EpsAntennaCorrelationValue.FullyCorrelated.StringValue(),
                                                   Colors.Red);
        }
    }
}
