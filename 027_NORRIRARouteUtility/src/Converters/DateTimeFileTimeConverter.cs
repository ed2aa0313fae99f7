/*
 * Converts between a DateTime and its Windows file time so a date can drive a numeric control:
 * Convert yields a long, and ConvertBack expects a double and turns it back into a local DateTime.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace NORRIRA.RouteUtility.Converters
{
    public class DateTimeFileTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime date = (DateTime)value;
            long fileTime = 0;

            try
            {
                // ToFileTime throws ArgumentOutOfRangeException, an ArgumentException, for times
                // before 1601 UTC; such dates fall back to 0.
                fileTime = date.ToFileTime();
            }
            catch (ArgumentException)
            {
            }

            return fileTime;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Double fileTime = (Double)value;
            // Convert.ToInt64 rounds the double to the nearest whole number, and FromFileTime
            // returns local time.
            DateTime date = DateTime.FromFileTime(System.Convert.ToInt64(fileTime));
            return date;
        }
    }
}
