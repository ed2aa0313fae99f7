/*
 * Maps a NotificationSeverity to the brush that colors it in bindings: Normal gives LimeGreen,
 * Warning Orange, Critical OrangeRed, and any other value keeps the Magenta fallback.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.EventsModule.Converters
{
    public class NotificationSeverityToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast expects a NotificationSeverity, so a null or differently typed
            // bound value throws here rather than falling back to Magenta.
            NotificationSeverity severity = (NotificationSeverity)value;
            Brush brush = Brushes.Magenta;
            switch (severity)
            {
                case NotificationSeverity.Normal:
                    brush = Brushes.LimeGreen;
                    break;
                case NotificationSeverity.Warning:
                    brush = Brushes.Orange;
                    break;
                case NotificationSeverity.Critical:
                    brush = Brushes.OrangeRed;
                    break;
                default:
                    break;
            }
            return brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported, so a binding that writes back to its source
            // gets this exception.
            throw new NotSupportedException();
        }
    }
}
