/*
 * Converts a UtcTime to a Windows file time, returned as a boxed long, and back. The time zone of
 * the last converted value is stored in the instance so ConvertBack can rebuild a UtcTime in that
 * zone. The zone starts as UTC and is shared by every binding that uses the same converter
 * instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using NORRIRA.DataModel;

namespace NORRIRA.RouteDiary.Control.Converters
{
    public class DateTimeToFileTimeConverter : IValueConverter
    {
        #region ---------- Constructor(s) ----------

        public DateTimeToFileTimeConverter()
        {
            this.timeZoneInfo = TimeZoneInfo.Utc;
        }
        #endregion

        #region ---------- Fields ----------
        private TimeZoneInfo timeZoneInfo;
        #endregion

        #region ---------- IValueConverter Members ----------

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null input, or an ArgumentException such as the out-of-range error ToFileTime raises
            // for times before 1601, yields 0.
            Int64 valueInt64ReturnValue = 0;
            UtcTime dateTimeValue = (UtcTime)value;
            if (dateTimeValue != null)
            {
                try
                {
                    // Update the fields
                    if (dateTimeValue.TimeZoneInfo.Id != this.timeZoneInfo.Id)
                    {
                        this.timeZoneInfo = dateTimeValue.TimeZoneInfo;
                    }

                    valueInt64ReturnValue = dateTimeValue.ConvertedTime.ToFileTime();
                }
                catch (ArgumentException)
                {
                }
            }
            return valueInt64ReturnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value is a double holding a Windows file time
            // Convert it to a UtcTime in the last known time zone

            double valueAsDouble = (double)value;            
            // Convert.ToInt64 rounds the double to the nearest whole file time. FromFileTime gives
            // local time, which ToUniversalTime turns back into UTC before it is paired with the
            // stored zone.
            DateTime dateTimeFromFileTime = DateTime.FromFileTime(System.Convert.ToInt64(valueAsDouble));
            UtcTime retValue = new UtcTime(dateTimeFromFileTime.ToUniversalTime(), this.timeZoneInfo);

            return retValue;
        }
        #endregion
    }
}
