/*
 * Subtracts Offset from a double on the way to the target and adds it back on the way to the
 * source; with Offset 10, 25 becomes 15, and 15 becomes 25 again.
 */
using System;
using System.Windows.Data;

namespace NORRIRA.Windows.PinpointMapModule.Converters
{
    public class OffsetConverter : IValueConverter
    {
        private double offset;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (double)value - Offset;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (double)value + Offset;
        }

        public double Offset
        {
            get { return offset; }
            set { offset = value; }
        }
    }
}
