/*
 * Describes the scanned WCDMA best SIR value as a double per scanning channel. It registers one
 * default unit spanning -25 to 30, and preparing that unit attaches a colour-coded quality scale
 * to it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using System.Windows.Media;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestSirValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedBestSirDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Single shared instance, created once with the type; callers reach it through Instance.
        /// </summary>
        private static readonly WcdmaScannedBestSirDescriptor OneAndOnlyInstance = new WcdmaScannedBestSirDescriptor();
        public static WcdmaScannedBestSirDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override sealed void OnAddUnits()
        {
            Add(Unit.Default, -25.0, 30.0, UnitOptions.PreferredValue | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The three bands cover -25 to 30 in order. For example, -20 lands in the red Bad
            // band, -12 in the yellow Bad band and 0 in the green Good band.
            unitDescriptor.ValueRange.Set(-25.0, 30.0);
            unitDescriptor.ValueRange.AddSubRange(-25.0, -15.0, InformationElementResource.Bad, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-15.0, -10.0, InformationElementResource.Bad, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-10.0, 30.0, InformationElementResource.Good, Colors.Green);
        }
    }
}
