/*
 * Describes the per-HARQ-process new-transmission rate as a percentage keyed by three one-to-many
 * dimensions: direction, HSDPA process and retransmission index. Each prepared unit gets a 0 to
 * 100 range, split into three foreground-colour bands for display. The shared instance is created
 * in the static constructor.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToMany, 0, InformationElementDimensionIdentity.Direction)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToMany, 1, InformationElementDimensionIdentity.HsdpaProcessIdentity)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToMany, 2, InformationElementDimensionIdentity.RetransmissionIndex)]
    [Description(InformationElementIdentity.HspaDschNewTransmissionRatePerHarqProcess)]
    [MeasurementCategory(MeasurementCategory.NoCategory)]
    [Group(GroupCategory.NoGroup)]
    [RadioTechnology(RadioTechnology.RadioTechnologyHspad)]
    [MiscCategory(MiscCategory.InformationSeries)]
    public sealed partial class HspaDschNewTransmissionRatePerHarqProcessDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaDschNewTransmissionRatePerHarqProcessDescriptor OneAndOnlyInstance;

        public static HspaDschNewTransmissionRatePerHarqProcessDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor)
        {

            unitDescriptor.ValueRange.Set(0, 100);
            // Bands are red below 20, yellow from 20 to 50 and green from 50 to 100, so a rate of
            // 35 is drawn in yellow. The limits 20 and 50 each belong to two bands, and ValueRange
            // decides which colour they get.
            unitDescriptor.ValueRange.AddSubRange(0, 20, SubRangeColorApplication.Foreground, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(20, 50, SubRangeColorApplication.Foreground, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, SubRangeColorApplication.Foreground, Colors.Green);
        }

        static HspaDschNewTransmissionRatePerHarqProcessDescriptor()
        {
            OneAndOnlyInstance = new HspaDschNewTransmissionRatePerHarqProcessDescriptor();
        }

    } // class HspaDschNewTransmissionRatePerHarqProcessDescriptor
}
