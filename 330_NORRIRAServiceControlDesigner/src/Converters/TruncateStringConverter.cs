/*
 * Shortens strings longer than MaxLength into a head, " ... " and a tail for display. Non-strings
 * and strings within the limit pass through unchanged, and converting back throws.
 */
using System;
using System.Windows.Data;

namespace NORRIRA.ServiceControl.Designer.Converters
{
    public class TruncateStringConverter : IValueConverter
    {
        private int m_maxLength;
        public int MaxLength { get { return m_maxLength; } set { m_maxLength = value; } }


        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            object returnValue = value;
            String aux = value as String;
            if (aux != null && aux.Length > MaxLength)
            {
                // With MaxLength 30: f = 20 - 3 = 17 and l = 10 - 3 = 7, giving 17 + 5 + 7 = 29
                // characters. The tail length stays non-negative only when MaxLength is at least
                // 9.
                int f = ((MaxLength / 3) * 2) - 3;
                int l = (MaxLength / 3) - 3;
                returnValue = String.Format("{0} ... {1}", aux.Substring(0, f), aux.Substring(aux.Length - l));
            }
            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
