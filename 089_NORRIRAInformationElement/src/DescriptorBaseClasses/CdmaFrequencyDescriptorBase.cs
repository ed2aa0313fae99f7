/*
 * Describes a CDMA nominal frequency, deriving its units and value range from
 * Cdma.SupportedFrequencyRange and converting values through the Frequency type. OnAddUnits
 * registers megahertz as the visible integer unit bounded by that range, plus Hz, kHz, GHz and
 * channel number; OnPrepareUnit then restates the same bounds in whichever unit a descriptor uses,
 * coloured wholly green.
 */
namespace NORRIRA.InformationElement.DescriptorBaseClasses
{
    using System;
    using System.Globalization;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Base class for descriptors of nominal frequency for CDMA.
    /// </summary>
    [RadioTechnology(IdentityRepository.RadioTechnology.Cdma)]
    public abstract class CdmaFrequencyDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CdmaFrequencyDescriptorBase"/> class.
        /// </summary>
        /// <param name="longDescription">The long description.</param>
        protected CdmaFrequencyDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <inheritdoc />
        protected sealed override void OnAddUnits()
        {
            // Both bounds must have a megahertz value; if either is null the units cannot be set
            // up and an InvalidOperationException is thrown.
            Nullable<double> minMegaHertz = Cdma.SupportedFrequencyRange.Min.Megahertz;
            Nullable<double> maxMegaHertz = Cdma.SupportedFrequencyRange.Max.Megahertz;

            if (!minMegaHertz.HasValue || !maxMegaHertz.HasValue)
            {
                throw new InvalidOperationException(NorriraStrings.ErrorExceptionValueNignasNotSet);
            }

            this.Add(Unit.Megahertz, minMegaHertz.Value, maxMegaHertz.Value, UnitOptions.IntegerValue | UnitOptions.Visible);
            this.Add(Unit.Hertz);
            this.Add(Unit.Kilohertz);
            this.Add(Unit.Gigahertz);
            this.Add(Unit.ChannelNumber);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            Frequency minFrequency = Cdma.SupportedFrequencyRange.Min;
            Frequency maxFrequency = Cdma.SupportedFrequencyRange.Max;

            // The supported bounds are converted into the descriptor's own unit, so a kHz
            // descriptor gets the same frequencies as kHz numbers; a unit the bounds cannot be
            // expressed in raises an ArgumentException naming that unit.
            Nullable<double> minValue = minFrequency.ToDouble(unitDescriptor.Unit);
            Nullable<double> maxValue = maxFrequency.ToDouble(unitDescriptor.Unit);

            if (!minValue.HasValue || !maxValue.HasValue)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, NorriraStrings.ErrorExceptionCouldNotConvertToUnit, unitDescriptor.Unit));
            }

            unitDescriptor.ValueRange.Set(minValue.Value, maxValue.Value, Colors.Green);
        }

        /// <inheritdoc />
        protected override bool OnConvertUnit(double sourceValue, Unit sourceUnit, Unit newUnit, out double newValue)
        {
            bool convertOk = false;
            newValue = 0.0;

            // Conversion goes through a Frequency built from the source value and unit; a null
            // result in the target unit is reported as false with newValue 0.0.
            Frequency frequency = new Frequency(sourceValue, sourceUnit);
            Nullable<double> newFrequency = frequency.ToDouble(newUnit);
            if (newFrequency.HasValue)
            {
                newValue = newFrequency.Value;
                convertOk = true;
            }

            return convertOk;
        }
    }
}
