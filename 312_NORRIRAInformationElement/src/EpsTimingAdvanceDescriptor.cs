/*
 * Describes the timing-advance element and converts between its two units by way of the raw form,
 * where Bit is the raw value and meters are raw times 78.125. Bit is registered as the primary
 * unit, bounded from 0 to RawMaxValue. A conversion involving any other unit returns false instead
 * of throwing.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanner)]
    [SinglePropertyAccessor(PropertyAccessorType.Numeric)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Group(GroupCategory.Radio)]
    [Description((InformationElementIdentity)57409u)]
    public sealed partial class EpsTimingAdvanceDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private const int RawMaxValue = 1282;

        private static readonly EpsTimingAdvanceDescriptor OneAndOnlyInstance;
        public static EpsTimingAdvanceDescriptor Instance => OneAndOnlyInstance;

        static EpsTimingAdvanceDescriptor()
        {
            OneAndOnlyInstance = new EpsTimingAdvanceDescriptor();
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Bit, 0, RawMaxValue, UnitOptions.Default | UnitOptions.IsPrimary);
            Add(Unit.Meter);
        }

        /// <summary>
        /// Sets the range to the raw bounds of 0 to RawMaxValue for whatever unit descriptor is
        /// passed in, without scaling the bounds by unit.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor) =>
            unitDescriptor.ValueRange.Set(0, RawMaxValue);

        /// <summary>
        /// Converts the source value to raw and then from raw to the target unit, so meters to
        /// meters also rounds through raw: 100 m becomes raw 1 and then 78 m. An unsupported unit
        /// on either side makes a helper throw ArgumentException, which is caught here so the
        /// method returns false with newValue 0.
        /// </summary>
        protected override bool OnConvertUnit(int sourceValue, Unit sourceUnit, Unit newUnit, out int newValue)
        {
            bool result = false;
            newValue = 0;
            try
            {
                int raw = ConvertToRaw(sourceValue, sourceUnit);
                newValue = ConvertFromRaw(raw, newUnit);
                result = true;
            }
            catch (ArgumentException)
            {
            }
            return result;
        }

        private static int ConvertToRaw(int value, Unit unit)
        {
            switch (unit)
            {
                case Unit.Bit:
                    return value;

                case Unit.Meter:
                    // Divides by 78.125 and rounds to the nearest raw step: 100156 m gives
                    // 1281.99… and so 1282.
                    int result = (int) Math.Round(value / 78.125D);
                    return result;
            }
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                "The following unit '{0}' is not supported", unit));
        }

        private static int ConvertFromRaw(int value, Unit unit)
        {
            switch (unit)
            {
                case Unit.Bit:
                    return value;

                case Unit.Meter:
                    int result = (int) Math.Round(value * 78.125D);
                    return result;
            }
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                "The following unit '{0}' is not supported", unit));
        }
    }
}
