using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{

    /// <summary>
    /// Reflects a descriptor for the
    /// <see cref="WcdmaScannedUplinkInterference"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.
        WcdmaScannedUplinkInterference)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Container,
                                      0,
                                      InformationElementDimensionIdentity
                                          .PilotIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Container,
                                      1,
                                      InformationElementDimensionIdentity
                                          .UarfcnIndex)]
    public sealed partial class WcdmaScannedUplinkInterferenceDescriptor :
        ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaScannedUplinkInterferenceDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance created.
        /// </summary>
        public static WcdmaScannedUplinkInterferenceDescriptor
            Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called when adding units.
        /// </summary>
        protected override sealed void OnAddUnits()
        {
            Add(Unit.Native, -110, -70, UnitOptions.Readable |
                                        UnitOptions.Writable);
        }

        /// <summary>
        /// Perform a preparation on a unit descriptor.
        /// </summary>
        protected override void OnPrepareUnit(
                                      UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-110.0, -70.0);

            // Add two subRanges, one green for a good value,
            // and one red, for a bad value.
            unitDescriptor.ValueRange.AddSubRange(-110.0, -90.0, 
                Messages.Messages.EventMapPlot_Color2_LegendAndBarText, 
                Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-90.0, -70.0, 
                Messages.Messages.EventMapPlot_Color1_LegendAndBarText, 
                Colors.Red);
        }

        /// <summary>
        /// Create the one and only instance.
        /// </summary>
        static WcdmaScannedUplinkInterferenceDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedUplinkInterferenceDescriptor();
        }
    }
}
