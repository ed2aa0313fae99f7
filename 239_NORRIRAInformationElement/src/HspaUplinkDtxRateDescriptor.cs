/*
 * Registers the uplink DTX rate as a percentage element with its categories, group and a single
 * value accessor. It sets a 0 to 100 range with colour bands from red to green as the rate rises.
 * Instance is the one shared descriptor.
 */
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.HspaApp)]
    [MeasurementCategory(MeasurementCategory.KpiTraffic)]
    [RadioTechnology(RadioTechnology.Hsdpa)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Group(GroupCategory.Identification)]
    [Description(InformationElementIdentity.HspaUplinkDtxRate)]
    public sealed partial class HspaUplinkDtxRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaUplinkDtxRateDescriptor OneAndOnlyInstance = new HspaUplinkDtxRateDescriptor();
        public static HspaUplinkDtxRateDescriptor Instance { get { return OneAndOnlyInstance; } }

        override protected void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // Higher values show better here: 0 to 20 red, 20 to 50 yellow, 50 to 100 green. A DTX
            // rate of 60, for example, shows green.
            unitDescriptor.ValueRange.AddSubRange(0, 20, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(20, 50, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, Colors.Green);
        }
    }
}
