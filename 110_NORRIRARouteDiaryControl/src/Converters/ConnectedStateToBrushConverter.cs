/*
 * Maps a connected flag to a brush: true gives LightGreen and false gives OrangeRed.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;


namespace NORRIRA.RouteDiary.Control.Converters
{
    public class ConnectedStateToBrushConverter : IValueConverter
    {
        #region ---------- IValueConverter Members ----------

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws on null or on any value that is not a bool.
            switch ((bool)value)
            {
                case false: return Brushes.OrangeRed;
                case true: return Brushes.LightGreen;
            }

            return Brushes.OrangeRed;
        }

        /// <summary>
        /// Only one-way bindings are supported; converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
