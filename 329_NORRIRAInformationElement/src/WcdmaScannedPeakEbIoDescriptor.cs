/*
 * Describes the WcdmaScannedPeakEbIo element as double values over a two-dimensional read-only
 * key, with the frequency channel at index 0 and the PN code at index 1. It also defines its
 * single decibel unit. OnAddUnits registers that unit with the range -10 to 21. OnPrepareUnit sets
 * the same range and divides it into three coloured bands.
 */
using System.Windows.Media;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedPeakEbIo)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Catr)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ReadOnly, 0, InformationElementDimensionIdentity.UmtsFrequencyChannelNumber)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ReadOnly, 1, InformationElementDimensionIdentity.PnCode)]
    public sealed partial class WcdmaScannedPeakEbIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly WcdmaScannedPeakEbIoDescriptor OneAndOnlyInstance = new WcdmaScannedPeakEbIoDescriptor();

        public static WcdmaScannedPeakEbIoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override sealed void OnAddUnits()
        {
            this.Add(Unit.DeciBel, -10.0, 21.0, UnitOptions.Possible | UnitOptions.None);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-10, 21);
            // The three bands meet at 5 and 10 and together span the whole -10 to 21 range. For
            // example, a reading of 7 dB lies in the yellow 5-to-10 band.
            unitDescriptor.ValueRange.AddSubRange(-10, 5, "Less Than 5", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(5, 10, "Between 5 to 10", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 21, "Greater Than 10", Colors.Green);
        }
    }
}
