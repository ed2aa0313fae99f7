/*
 * Picks a WPF brush for a notification's type so the view can colour notifications by severity.
 * Information gets a fixed ARGB solid brush, Error gets the stock pink brush, and any other value
 * leaves the result null. The conversion is one-way, and converting back always throws.
 */
using System;
using System.Windows.Data;
using NORRIRA.RouteFinder.Common.Events;
using System.Windows.Media;

namespace NORRIRA.RouteFinder.UserNotification.Converters
{
    public class NotificationTypeToBrush : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unboxing needs a UserNotificationType, so a null or differently typed value throws
            // here.
            var notificationType = (UserNotificationType)value;
            Brush result = null;

            switch (notificationType)
            {
                case UserNotificationType.Information:
                    result = new SolidColorBrush(Color.FromArgb(0xA8, 0x82, 0xC2, 0xfe));
                    break;
                case UserNotificationType.Error:
                    result = Brushes.Pink;
                    break;
                case UserNotificationType.Warning:
                    break;
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
