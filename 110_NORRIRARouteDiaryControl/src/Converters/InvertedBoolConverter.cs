/*
 * Negates a bool in both directions, so a property can bind to the opposite of a flag.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace NORRIRA.RouteDiary.Control.Converters
{
    public class InvertedBoolConverter : IValueConverter
    {
        #region ---------- IValueConverter Members ----------
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws on null or on a non-bool value, so the nullable local is never null
            // and the result is always true or false.
            bool? valueAsBool = (bool)value;
            
            return !valueAsBool;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool? valueAsBool = (bool)value;
            return !valueAsBool;
        }
        #endregion
    }
}
