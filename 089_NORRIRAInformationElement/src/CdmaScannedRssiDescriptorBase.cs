/*
 * Describes a scanned CDMA RSSI value, registering dBm as the visible integer unit with percent as
 * an alternative, colouring the dBm scale and converting between units through
 * ReceivedSignalStrength.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Base class for Descriptors of the CDMA inttotal RSSI (received signal strength indication).
    /// </summary>
    public abstract class CdmaScannedRssiDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaScannedRssiDescriptorBase"/> class.
        /// </summary>
        /// <param name="longDescription">The long description.</param>
        protected CdmaScannedRssiDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            // Only dBm carries a range, -125 to -25; the percent unit is added without bounds.
            this.Add(Unit.DecibelMilliWatt, -125, -25, UnitOptions.IntegerValue | UnitOptions.Visible);
            this.Add(Unit.Percent);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-125, -25);
            // The coloured bands cover -115 to -25, so readings between -125 and -115 lie inside
            // the value range but in no band; stronger signals are coloured green, then yellow
            // from -60, then red from -40 up to -25.
            unitDescriptor.ValueRange.AddSubRange(-115, -60, NorriraStrings.UnitDescriptorEcIoRedRange, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-60, -40, NorriraStrings.UnitDescriptorEcIoRedRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-40, -25, NorriraStrings.UnitDescriptorEcIoGreenRange, Colors.Red);
        }

        /// <inheritdoc />
        protected sealed override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool convertOk = false;
            newValue = 0.0;

            ReceivedSignalStrength rsrp = new ReceivedSignalStrength(sourceValue, sourceUnit);
            double? newRsrp = rsrp.ToDouble(newUnit);
            if (newRsrp.HasValue)
            {
                newValue = newRsrp.Value;
                convertOk = true;
            }

            return convertOk;
        }
    }
}
