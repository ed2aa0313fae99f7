namespace NORRIRA.Business
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    using NORRIRA.DataModel;

    /// <summary>
    /// Converter class for converting between different types.
    /// </summary>
    public class FileSizeConverter : TypeConverter
    {
        /// <summary>
        /// Test if converting is possible.
        /// </summary>
        /// <param name="context">Context of the conversion.</param>
        /// <param name="sourceType">The type to convert from.</param>
        /// <returns><code>True</code> if it is possible to convert to the specified type; otherwise <code>False</code>.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) || base.CanConvertFrom(context, sourceType));
        }

        /// <summary>
        ///  Test if converting is possible.
        /// </summary>
        /// <param name="context">Context of the conversion.</param>
        /// <param name="destinationType">The type to convert to</param>
        /// <returns><code>True</code> if it is possible to convert to the specified type; otherwise <code>False</code>.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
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
            if (value is string)
            {
                return new FileSize((string)value);
            }
            return base.ConvertFrom(context, culture, value);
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
            // A setting with no value yet (Mono's settings serialise it too) converts as the base converter does.
            if (destinationType == typeof(string) && value != null)
            {
                return ((FileSize)value).ToString(Unit.UnitByte1000);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
