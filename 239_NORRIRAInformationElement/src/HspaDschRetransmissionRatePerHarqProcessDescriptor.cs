/*
 * Describes the per-HARQ-process retransmission rate as a percentage element. Its statistics
 * accessor has three dimensions: 0 is ISM, 1 is column and 2 is rank. This is the same order in
 * which HspaDschRetransmissionRatePerHarqProcess splits its keys. The static constructor creates
 * the one instance that Instance returns, and OnPrepareUnit sets a 0–100 range with colored bands.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 0, InformationElementDimensionIdentity.ISM)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 1, InformationElementDimensionIdentity.Column)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 2, InformationElementDimensionIdentity.Rank)]
    [MiscCategory(MiscCategory.Throughput)]
    [MeasurementCategory(MeasurementCategory.Miscellaneous)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.HspaDschRetransmissionRatePerHarqProcess)]
    [Group(GroupCategory.Radio)]
    public sealed partial class HspaDschRetransmissionRatePerHarqProcessDescriptor
        : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned only in the static constructor, so Instance always returns this object.
        /// </summary>
        private static readonly HspaDschRetransmissionRatePerHarqProcessDescriptor OneAndOnlyInstance;

        public static HspaDschRetransmissionRatePerHarqProcessDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The bands match HspaDschRetransmissionRateDescriptor: under 20 green, 20–50 yellow, and
        /// 50–100 red with Deviation status. A rate therefore gets the same color in both views.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            unitDescriptor.ValueRange.AddSubRange(0, 20, Statuses.Normal, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, Statuses.Normal, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, Statuses.Deviation, Colors.Red);
        }

        static HspaDschRetransmissionRatePerHarqProcessDescriptor()
        {
            OneAndOnlyInstance = new HspaDschRetransmissionRatePerHarqProcessDescriptor();
        }
    }
}
