/*
 * Formats a DateTime as text with the binding's culture, using FormatString when one is set.
 * Conversion back to a DateTime is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace NORRIRA.Windows.PinpointMenuModule.Converters
{
    public class DateTimeToStringConverter : IValueConverter
    {        
        private string _formatString;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This unboxing cast throws when the value is null or anything other than a DateTime.
            var dateTimeValue = (DateTime)value;

            // A null or empty FormatString falls back to the culture's default DateTime format.
            if (!string.IsNullOrEmpty(FormatString))
            {
                return dateTimeValue.ToString(FormatString, culture);
            }
            else
            {
                return dateTimeValue.ToString(culture);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public string FormatString
        {
            get
            {
                return _formatString;
            }
            set
            {
                _formatString = value;
            }
        }
    }
}
