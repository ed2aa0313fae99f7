/*
 * Converts between Distance objects and text using a default unit held in m_unit, chosen from the
 * current region or passed in. Output delegates to Distance.ToString with that unit. Input is
 * parsed in steps: a recognised suffix picks the unit, all suffix letters are removed, "." or ","
 * becomes the invariant decimal point, and the number is parsed with the invariant culture.
 * Anything that cannot be handled this way goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Represents a type converter used to convert from/to <see cref="Distance"/> instances
    /// and their string representation. 
    /// </summary>
    public class DistanceConverter : TypeConverter
    {
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public DistanceConverter()
		{
            // Read once per converter instance, so a later region change does not affect an
            // existing converter.
            if (RegionInfo.CurrentRegion.IsMetric)
            {
				m_unit = Unit.Kilometer;
			}
			else
			{
				m_unit = Unit.Mile;
			}
		}
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unit">Unit measure</param>
        public DistanceConverter(Unit unit)
        {
			m_unit = unit;
        }
      
        #endregion Constructors
		#region Public Methods

        /// <see cref="TypeConverter.CanConvertTo(ITypeDescriptorContext, System.Type)"/>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Only string is accepted as a target, unlike the base check.
			return destinationType == typeof(string);
		}

        /// <see cref="TypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			Distance distance = value as Distance;

			if (distance != null)
			{
				if (destinationType == typeof(string))
				{
					// An Unknown unit disables formatting, and the value falls through to the base
					// conversion.
					if (m_unit != Unit.Unknown)
					{
						return distance.ToString(m_unit);
					}	
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
      
		/// <see cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, System.Type)"/>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}

        /// <see cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
            string valueAsString = value as string;

            string decimalSeparator = CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

			// Parsing needs both a string and a known default unit; otherwise the base conversion
			// is used.
			if (valueAsString != null && m_unit != Unit.Unknown)
			{
                Unit unit = m_unit;

                #region Pretty string

                // The order matters: "km" and "mi" must be tested before "m", because "5km" also
                // ends with "m". Text with no known suffix keeps the default unit.
                if (valueAsString.EndsWith("km", StringComparison.OrdinalIgnoreCase))
                {
                    unit = Unit.Kilometer;
                }
                else if (valueAsString.EndsWith("yd", StringComparison.OrdinalIgnoreCase))
                {
                    unit = Unit.Yard;
                }
                else if (valueAsString.EndsWith("ft", StringComparison.OrdinalIgnoreCase))
                {
                    unit = Unit.Foot;
                }
                else if (valueAsString.EndsWith("feet", StringComparison.OrdinalIgnoreCase))
                {
                    unit = Unit.Foot;
                }
                else if (valueAsString.EndsWith("mi", StringComparison.OrdinalIgnoreCase))
                {
                    unit = Unit.Mile;
                }
                else if (valueAsString.EndsWith("m", StringComparison.OrdinalIgnoreCase))
                {
                    unit = Unit.Meter;
                }
                #endregion

                #region Pretty string cleanup

                // "km" and "mi" are removed before "m" so that no stray "k" or "i" is left behind.
                // For example, "2,5 km" becomes "2,5 ".
                valueAsString = valueAsString.Replace("km", string.Empty);
                valueAsString = valueAsString.Replace("yd", string.Empty);
                valueAsString = valueAsString.Replace("ft", string.Empty);
                valueAsString = valueAsString.Replace("feet", string.Empty);
                valueAsString = valueAsString.Replace("mi", string.Empty);
                valueAsString = valueAsString.Replace("m", string.Empty);

                #endregion

                #region Decimal separator handling

                // This only applies when the current UI culture uses "." or ","; then either
                // character becomes the decimal point. For example, "2,5 " becomes "2.5 ", which
                // parses as 2.5 in kilometres.
                if (decimalSeparator.Equals(".") || decimalSeparator.Equals(","))
                {
                    valueAsString = valueAsString.Replace(".", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
                    valueAsString = valueAsString.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator);
                }

                #endregion

                valueAsString = valueAsString.Trim();

                double distance = 0;

                //The culture used for parsing should be invariant to ensure the proper
                //conversion back to a float value without taking user setting into account
                //By default the culture of the current thread will be used (<=> "Regional and Language Settings")
                if (double.TryParse(valueAsString, NumberStyles.Number, CultureInfo.InvariantCulture, out distance))
                {
                    // The Distance keeps the unit found in the suffix, not necessarily the default
                    // unit.
                    return new Distance(distance, unit);
                }

            }

			// Text that fails to parse also ends up here.
			return base.ConvertFrom(context, culture, value);
		}

		#endregion Public Methods
		#region Private Fields

		/// <summary>
		/// Default unit used for output and for input without a suffix; Unknown turns both
		/// conversions off.
		/// </summary>
		private Unit m_unit;

		#endregion Private Fields
    }
}
