/*
 * Describes the uplink successful Eagch rate percentage element for WCDMA HSPA and exposes one
 * shared instance built by the static constructor. OnPrepareUnit sets a 0–100 range whose colours
 * run opposite to the block error rate descriptors. Here low values are red and high values green,
 * so a rate of 10 shows red and 75 shows green.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [InformationElement(InformationElementIdentity.HspaEgchSuccessfulRate,
        RadioTechnology = RadioTechnology.WcdmaHspa,
        MeasurementCategory = MeasurementCategory.Radio,
        MiscCategory = MiscCategory.Hsdpa,
        Group = GroupCategory.Data)]
    [UnitSet(typeof(Unit))]
    public sealed class HspaUplinkSuccessfulEagchRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaUplinkSuccessfulEagchRateDescriptor OneAndOnlyInstance;

        static HspaUplinkSuccessfulEagchRateDescriptor()
        {
            OneAndOnlyInstance = new HspaUplinkSuccessfulEagchRateDescriptor();
        }
        private HspaUplinkSuccessfulEagchRateDescriptor()
        {
        }
        public static HspaUplinkSuccessfulEagchRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // The format gives one decimal with a thousands separator, so 10 shows as 10.0 and
            // 1234.56 as 1,234.6.
            unitDescriptor.ValueRange.AddSubRange(0, 20, "#,0.0", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "#,0.0", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, "#,0.0", Colors.Green);
        }
    }
}
