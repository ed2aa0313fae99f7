/*
 * Describes the scanned WCDMA best uplink interference as a short per scanning channel, accessed
 * by name. It has one default unit from -110 to -70, and preparing that unit adds two labelled,
 * coloured bands to its value range.
 */
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestUplinkInterferenceValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Name, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedBestUplinkInterferenceDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly WcdmaScannedBestUplinkInterferenceDescriptor OneAndOnlyInstance = new WcdmaScannedBestUplinkInterferenceDescriptor();

        public static WcdmaScannedBestUplinkInterferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override sealed void OnAddUnits()
        {
            // Keep these bounds in step with the -110 to -70 range set in OnPrepareUnit.
            Add(Unit.Default, -110, -70, UnitOptions.PreferredValue | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-110, -70);
            // The two bands split the range at -90. For example, -100 falls in the band labelled
            // Bad and -80 in the band labelled Good, each with the colour given on its line.
            unitDescriptor.ValueRange.AddSubRange(-110, -90, InformationElementResource.Bad, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-90, -70, InformationElementResource.Good, Colors.Red);
        }
    }
}
