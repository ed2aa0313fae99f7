/*
 * Registers the residual uplink block error rate as a percentage element with its categories,
 * group and a single value accessor. It sets a 0 to 100 range with colour bands from green to red
 * as the rate rises. Instance is the one shared descriptor.
 */
using System.Windows.Media;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement 
{
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.KpiTraffic)]
    [RadioTechnology(RadioTechnology.Hsdpa)]
    [MiscCategory(MiscCategory.HspaApp)]
    [Group(GroupCategory.Identification)]
    [Description(InformationElementIdentity.HspaUplinkBlockErrorRateResidual)]
    public sealed partial class HspaUplinkBlockErrorRateResidualDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaUplinkBlockErrorRateResidualDescriptor OneAndOnlyInstance = new HspaUplinkBlockErrorRateResidualDescriptor();
        public static HspaUplinkBlockErrorRateResidualDescriptor Instance { get { return OneAndOnlyInstance; } }

        override protected void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // The bands match the first block error rate descriptor: 0 to 20 green, 20 to 50
            // yellow, 50 to 100 red. A residual rate of 10, for example, shows green.
            unitDescriptor.ValueRange.AddSubRange(0, 20, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, Colors.Red);
        }
    }
}
