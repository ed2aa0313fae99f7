/*
 * Turns property-grid text into an int using the supplied culture, and reports unparsable text as
 * an ArgumentException with a localized message; values that are not strings go to the standard
 * Int32Converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using NORRIRA.Equipment.Nokia.Properties;

namespace NORRIRA.Equipment.Nokia.Settings
{
    /// <summary>
    /// IntConverter
    /// </summary>
    public class IntConverter : Int32Converter
    {
        #region Constructors

        /// <summary>
        /// IntConverter
        /// </summary>
        public IntConverter()
        {

        }

        #endregion

        #region Overrides

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                try
                {
                    if (value != null)
                    {
                        // Uses the default integer style, so "42" and " -7 " parse, while "1,023"
                        // throws FormatException and becomes the localized ArgumentException. A
                        // too-large number such as "99999999999" throws OverflowException, which
                        // is not caught.
                        return int.Parse(value.ToString(), culture);
                    }
                }
                catch (FormatException)
                {
                    throw new ArgumentException(Properties.Resources.IntConversionException);
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        #endregion Overrides
    }
}
