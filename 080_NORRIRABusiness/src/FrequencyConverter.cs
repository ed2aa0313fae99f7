namespace NORRIRA.Business
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    using NORRIRA.DataModel;

    /// <summary>
    /// A converter for converting between different frequency units.
    /// </summary>
    public class FrequencyConverter : TypeConverter
    {
        /// <summary>
        /// The target unit.
        /// </summary>
        private readonly Unit m_unit;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrequencyConverter"/> class.
        /// </summary>
        /// <param name="unit">The target unit (destination unit).</param>
        public FrequencyConverter(Unit unit)
        {
            if (Frequency.IsSupportedUnit(unit))
            {
                m_unit = unit;
            }
            else
            {
                throw new ArgumentOutOfRangeException("unit");
            }
        }

        /// <summary>
        /// Test if converting is possible.
        /// </summary>
        /// <param name="context">Context of the conversion.</param>
        /// <param name="destinationType">The type to convert to</param>
        /// <returns><code>True</code> if it is possible to convert to the specified type; otherwise <code>False</code>.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string));
        }

        /// <summary>
        /// Convert an object from one type to another using this converter.
        /// </summary>
        /// <param name="context">Context of the conversion.</param>
        /// <param name="culture">Current culture.</param>
        /// <param name="value">Value to be converted.</param>
        /// <param name="destinationType">Destination type to convert to.</param>
        /// <returns>The resulting (converted) value</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            Frequency frequency = value as Frequency;

            if ((frequency != null) && (frequency.ToDouble(this.m_unit) != null) && (destinationType == typeof(string)))
            {
                double? val = frequency.ToDouble(this.m_unit);
                return val.Value.ToString(CultureInfo.InvariantCulture);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Test if converting is possible.
        /// </summary>
        /// <param name="context">Context of the conversion.</param>
        /// <param name="sourceType">The type to convert from.</param>
        /// <returns><code>True</code> if it is possible to convert to the specified type; otherwise <code>False</code>.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string));
        }

        /// <summary>
        /// Convert an object from one type to another using this converter.
        /// </summary>
        /// <param name="context">Context of the conversion.</param>
        /// <param name="culture">Current culture.</param>
        /// <param name="value">Value to be converted.</param>
        /// <returns>The resulting (converted) value</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string strVal = value as string;

            while (strVal != null)
            {
                String decimalSeparator = CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                //To make it work on different language locales, replace both dot '.' and comma ',' with the decimal symbol of the current UI culture.
                if (decimalSeparator.Equals(".") || decimalSeparator.Equals(","))
                {
                    strVal = strVal.Replace(".", decimalSeparator);
                    strVal = strVal.Replace(",", decimalSeparator);
                }
                if (this.m_unit == Unit.UnitHz)
                {
                    long lVal = 0;
                    if (!long.TryParse(strVal, NumberStyles.Number, CultureInfo.InvariantCulture, out lVal))
                    {
                        return Frequency.InvalidValue;
                    }
                    return new Frequency(lVal);
                }

                double dVal = 0.0;
                if (!double.TryParse(strVal, NumberStyles.Number, CultureInfo.InvariantCulture, out dVal))
                {
                    return Frequency.InvalidValue;
                }
                return new Frequency(dVal, this.m_unit);


            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Converter to work with THz and currently given cultureInfo.
        /// </summary>
        public sealed class Thz : FrequencyConverter
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Thz"/> class.
            /// </summary>
            public Thz()
                : base(Unit.UnitThz)
            {
            }
        }

        /// <summary>
        /// Converter to work with GHz and current given cultureInfo.
        /// </summary>
        public sealed class Ghz : FrequencyConverter
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Ghz"/> class.
            /// </summary>
            public Ghz()
                : base(Unit.UnitGhz)
            {
            }
        }

        /// <summary>
        /// Converter to work with MHz and currently given cultureInfo.
        /// </summary>
        public sealed class Mhz : FrequencyConverter
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Mhz"/> class.
            /// </summary>
            public Mhz()
                : base(Unit.UnitMhz)
            {
            }
        }

        /// <summary>
        /// Converter to work with kHz and currently given cultureInfo.
        /// </summary>
        public sealed class Khz : FrequencyConverter
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Khz"/> class.
            /// </summary>
            public Khz()
                : base(Unit.UnitKHz)
            {
            }
        }
    }
}
