using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace NORRIRA.Windows.NavigatorCommon.Controls
{
    /// <summary>
    /// Handles boolean to visibility conversion and reverses the logic
    /// </summary>
    internal class InverseBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Converts a boolean to a visibility
        /// </summary>
        /// <param name="value">Boolean value to convert to visibility</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Extra parameters for conversion</param>
        /// <param name="culture">Culture info</param>
        /// <returns>Visibility based on boolean</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a bool, including null, counts as false and yields Visible.
            var result = false;
            if (value is bool)
            {
                result = (bool)value;
            }
            else if (value is Nullable<bool>)
            {
                result = (bool)((Nullable<bool>)value).Value;
            }

            // true gives Collapsed, and false gives Visible.
            return result ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Converts a visibility to a boolean
        /// </summary>
        /// <param name="value">Visibility value to convert to a boolean</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Extra parameters for conversion</param>
        /// <param name="culture">Culture info</param>
        /// <returns>Boolean based on visibility</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Collapsed maps back to true. Visible and Hidden both give false.
            return (value is Visibility) && ((Visibility)value == Visibility.Collapsed);
        }
    }
}
