namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using System;
    using System.Windows.Media;
    using System.Linq;
    using DataModel;
    using Domain.Refinement;
    using Refinement.InformationElement;
    using ExtendsUnit = DataModel.ExtendsUnit;

    /// <summary>
    /// Pairs a color with human-readable text describing the value range it represents, for use in
    /// legends.
    /// </summary>
    public class ColorRange
    {
        public Color Color { get; private set; }

        public string Description { get; private set; }

        internal ColorRange(Color color, string description)
        {
            Color = color;
            Description = description;
        }

        internal static ColorRange Create<T>(Color color, T minValue, T maxValue, Unit unit)
        {
            // Invariant culture keeps decimal separators fixed, e.g. min 1.5, max 3 and a unit
            // whose Name() is "m" give "1.5 to 3 m".
            return new ColorRange(color, String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} to {1} {2}", minValue, maxValue, unit.Name()));
        }

        /// <summary>
        /// Returns null when the range has no characteristics or its first characteristic is not a
        /// ColorCharacteristic; later characteristics are ignored.
        /// </summary>
        internal static ColorRange CreateFromValueRange<T>(ValueRange<T> range, Unit unit) where T : struct, IComparable<T>
        {
            ColorRange colorRange = null;
            var valueRangeCharacteristic = range.Characteristics.FirstOrDefault() as ColorCharacteristic;
            if (valueRangeCharacteristic != null)
            {
                colorRange = Create(valueRangeCharacteristic.Value, range.Min, range.Max, unit);
            }

            return colorRange;
        }
    }
}
