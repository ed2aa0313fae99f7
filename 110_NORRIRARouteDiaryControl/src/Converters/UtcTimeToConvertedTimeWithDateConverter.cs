/*
 * Formats the ConvertedTime of a UtcTime as its short date and short time joined by a space, for
 * one-way display.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using NORRIRA.DataModel;

namespace NORRIRA.RouteDiary.Control.Converters
{
    public class UtcTimeToConvertedTimeWithDateConverter : IValueConverter
    {
        #region ---------- IValueConverter Members ----------

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null input gives an empty string.
            string retVal = string.Empty;

            UtcTime utcTime = (UtcTime)value;

            if (utcTime != null)
            {
                DateTime localTime = utcTime.ConvertedTime;
                // The date and time parts follow the current thread culture through
                // ToShortDateString and ToShortTimeString; the culture argument is not used.
                retVal = string.Format(CultureInfo.CurrentUICulture, "{0} {1}", localTime.ToShortDateString(), localTime.ToShortTimeString());
            }

            return retVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back always yields null.
            return null;
        }
        #endregion
    }
}
