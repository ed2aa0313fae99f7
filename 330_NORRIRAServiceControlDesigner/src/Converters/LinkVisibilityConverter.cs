/*
 * Turns a bound count into text decorations. A positive int yields an underline; null, zero,
 * negatives and non-int values yield an empty collection. Conversion back just returns null, so
 * only one-way bindings make sense.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace NORRIRA.ServiceControl.Designer.Converters
{
    public class LinkVisibilityConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            var returnValue = new TextDecorationCollection();

            if (value != null && value is int && ((int)value > 0))
                returnValue.Add(TextDecorations.Underline);

            return returnValue;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
