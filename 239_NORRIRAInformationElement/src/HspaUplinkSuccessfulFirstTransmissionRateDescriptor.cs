/*
 * Describes the first-transmission success rate as a percentage on a 0 to 100 scale, tagged with
 * its identity, display accessor and categories. One descriptor is built by the static constructor
 * and returned by Instance.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaUplinkSuccessfulFirstTransmissionRate)]
    [SinglePropertyAccessor(PropertyAccessorType.FormatLegendTable)]
    [MeasurementCategory(MeasurementCategory.RadioAccesses)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.System)]
    [Group(GroupCategory.None)]
    public sealed partial class HspaUplinkSuccessfulFirstTransmissionRateDescriptor : PercentageDescriptorBase
    {
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Cut points at 20 and 50 give red, yellow and green bands. The first two both use the
            // bad description, so 10 and 40 both read as bad, while 60 falls in the green band and
            // reads as good.
            unitDescriptor.ValueRange.Set(0.0, 100.0);
            unitDescriptor.ValueRange.AddSubRange(0.0, 20.0, Resources.RangeDescription_Bad, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(20.0, 50.0, Resources.RangeDescription_Bad, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50.0, 100.0, Resources.RangeDescription_Good, Colors.Green);
        }

        public static HspaUplinkSuccessfulFirstTransmissionRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static HspaUplinkSuccessfulFirstTransmissionRateDescriptor()
        {
            OneAndOnlyInstance = new HspaUplinkSuccessfulFirstTransmissionRateDescriptor();
        }

        private static readonly HspaUplinkSuccessfulFirstTransmissionRateDescriptor OneAndOnlyInstance;
    }
}
