/*
 * Formats a double as fixed-point text with DecimalPoints decimals, always in invariant culture,
 * so the separator is always a dot; converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace NORRIRA.Windows.PinpointMapModule.Converters
{
    public class DecimalToStringConverter : IValueConverter
    {
        private string formatString;
        private int decimalPoints;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double; any other type, including decimal or null, makes
            // this cast throw.
            double dValue = (double)value;

            return dValue.ToString(formatString, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public DecimalToStringConverter()
        {
            DecimalPoints = 2;
        }

        public int DecimalPoints
        {
            get { return decimalPoints; }
            // Rebuilds the format string whenever the count changes: 3 gives "f3", which turns 2.5
            // into "2.500", and the default of 2 turns 3.14159 into "3.14".
            set
            {
                decimalPoints = value;
                formatString = string.Format(CultureInfo.InvariantCulture, "f{0}", decimalPoints);
            }
        }
    }
}
