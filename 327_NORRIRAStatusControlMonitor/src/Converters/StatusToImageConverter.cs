/*
 * Maps a Status value to an image source for WPF bindings, and also serves as a markup extension
 * that hands out one shared converter instance. A null value is treated as Disconnected, and
 * conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;


namespace NORRIRA.StatusControlMonitor.Converters
{
    [ValueConversion(typeof(Status), typeof(string))]
    public class StatusToImageConverter : MarkupExtension, IValueConverter
    {
        private static StatusToImageConverter converter;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // The instance is created lazily on first use and then reused by every XAML usage.
            if (converter == null)
                converter = new StatusToImageConverter();

            return converter;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                value = Status.Disconnected;

            switch ((Status)value)
            {
                case Status.Connected:
                    return @"/DeviceConnected.png";
                case Status.ConnectionError:
                    return @"/ConnectionError.png";
                case Status.Degraded:
                    // Degraded yields a relative Uri object, while the other cases yield path
                    // strings.
                    return new Uri("/UIToolkit;component/Resources/Star.ico", UriKind.Relative);
                // Covers Disconnected, ManuallyDisconnected and Reset.
                default:
                    return @"/DeviceDisconnected.png";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only source-to-target bindings work with this converter.
            throw new NotSupportedException(String.Empty);
        }
    }
}
