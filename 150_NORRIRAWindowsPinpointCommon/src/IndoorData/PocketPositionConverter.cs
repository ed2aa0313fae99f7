/*
 * Turns the position strings of a map properties file into signed decimal degrees. Each method
 * upper-cases and trims the input, takes the first character as the direction and drops it, then
 * splits the rest at the first dot. The digits before the dot give whole degrees and minutes, and
 * the first four digits after it give seconds in hundredths. South and West make the result
 * negative. Format, overflow and range failures are traced and rethrown as IndoorDataException
 * wrapping the cause.
 */
using System;
using System.Globalization;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    using Common = NORRIRA.Core.Trace;
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Converts Pocket position to actual LLA
    /// </summary>
    public sealed class PocketPositionConverter
    {
        /// <summary>
        /// Conversion of pocket position to actual latitude position
        /// </summary>
        /// <param name="pocketLatitude">Latitude string from the pocket xml file</param>
        /// <returns>Latitude in decimal format</returns>
        public static double ConvertToLatitude(string pocketLatitude)
        {
            string degree = string.Empty;
            string minute = string.Empty;
            string direction = string.Empty;
            string dms = string.Empty;

            double latitudeSec = 0;
            double latitudeMin = 0;
            double finalLatitude = 0;

            IndoorDataException exception = null;

            try
            {
                // A null input throws NullReferenceException here, which is not among the caught
                // types.
                pocketLatitude = pocketLatitude.ToUpper(CultureInfo.InvariantCulture).Trim();

                // Input without N or S throws IndoorDataException from the else branch. It is not
                // traced, since the catch blocks below do not take that type.
                if (pocketLatitude.Contains("N") || pocketLatitude.Contains("S"))
                {
                    direction = pocketLatitude.Substring(0, 1);

                    pocketLatitude = pocketLatitude.Remove(0, 1);

                    // No dot makes IndexOf return -1, and Substring then throws
                    // ArgumentOutOfRangeException, which is caught below.
                    degree = pocketLatitude.Substring(0, pocketLatitude.IndexOf(".", System.StringComparison.CurrentCulture));

                    // The first two digits before the dot are kept in minute and later added
                    // unscaled, while the remaining digits are divided by 60. Fewer than two
                    // digits throws ArgumentOutOfRangeException.
                    minute = degree.Substring(0, 2);
                    degree = degree.Remove(0, 2);

                    dms = degree;

                    // Exactly four digits after the dot are read and divided by 100, then by 3600
                    // on the next line. Fewer than four digits throw ArgumentOutOfRangeException;
                    // further digits are ignored.
                    latitudeSec = Convert.ToDouble(pocketLatitude.Substring(pocketLatitude.IndexOf(".", System.StringComparison.CurrentCulture) + 1, 4), CultureInfo.InvariantCulture) / 100;
                    latitudeSec = (latitudeSec * 1d / 60d) * 1d / 60d;

                    latitudeMin = Convert.ToDouble(dms, CultureInfo.InvariantCulture) * (1d / 60d);

                    // Worked example: N5512.3456 gives minute 55, dms 12 and seconds 34.56, so 55
                    // + 12/60 + 34.56/3600 = 55.2096. The same string with S gives -55.2096.
                    finalLatitude = Convert.ToDouble(minute, CultureInfo.InvariantCulture) + latitudeMin + latitudeSec;
                    finalLatitude = direction == "S" ? finalLatitude * -1 : finalLatitude;
                }
                else
                {
                    throw new IndoorDataException("Pocket latitude position must contain direction (N/S)");
                }
            }
            catch (FormatException formatException)
            {
                exception = new IndoorDataException("Convert pocket latitude position failed", formatException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "FormatException in ConvertToLatitude with message: {0}", formatException.Message.ToString());
            }
            catch (OverflowException overflowException)
            {
                exception = new IndoorDataException("Convert pocket latitude position failed", overflowException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "OverflowException in ConvertToLatitude with message: {0}", overflowException.Message.ToString());
            }
            catch (ArgumentOutOfRangeException ex)
            {
                exception = new IndoorDataException("Convert pocket latitude position failed", ex);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentOutOfRangeException in ConvertToLatitude with message: {0}", ex.Message.ToString());
            }

            // Only format, overflow and range failures are wrapped here; the direction-check
            // IndoorDataException has already left the method.
            if (exception != null)
            {
                throw exception;
            }

            return finalLatitude;
        }

        /// <summary>
        /// Conversion of pocket position to actual longitude position
        /// </summary>
        /// <param name="pocketLongitude">Longitude string from the pocket xml file</param>
        /// <returns>Longitude in decimal format</returns>
        public static double ConvertToLongitude(string pocketLongitude)
        {
            string degree = string.Empty;
            string minute = string.Empty;
            string direction = string.Empty;
            string dms = string.Empty;

            double longitudeSec = 0;
            double longitudeMin = 0;
            double finalLongitude = 0;

            IndoorDataException exception = null;

            try
            {
                pocketLongitude = pocketLongitude.ToUpper(CultureInfo.InvariantCulture).Trim();

                if (pocketLongitude.Contains("W") || pocketLongitude.Contains("E"))
                {
                    direction = pocketLongitude.Substring(0, 1);

                    pocketLongitude = pocketLongitude.Remove(0, 1);

                    // Same layout as latitude, except that all digits before the last two are added
                    // unscaled, e.g. "E1802.3000" gives 18 + 2/60 + 30/3600 = 18.041667.
                    degree = pocketLongitude.Substring(0, pocketLongitude.IndexOf(".", System.StringComparison.CurrentCulture));

                    // Here the last two digits before the dot are minutes, and everything before
                    // them is whole degrees, so one to three degree digits all work. Fewer than
                    // two digits in total makes the length negative, and Substring throws
                    // ArgumentOutOfRangeException.
                    minute = degree.Substring(0, degree.Length - 2);
                    degree = degree.Remove(0, degree.Length - 2);

                    dms = degree;

                    longitudeSec = Convert.ToDouble(pocketLongitude.Substring(pocketLongitude.IndexOf(".", System.StringComparison.CurrentCulture) + 1, 4), CultureInfo.InvariantCulture) / 100;
                    longitudeSec = (longitudeSec * 1d / 60d) * 1d / 60d;

                    longitudeMin = Convert.ToDouble(dms, CultureInfo.InvariantCulture) * (1d / 60d);

                    finalLongitude = Convert.ToDouble(minute, CultureInfo.InvariantCulture) + longitudeMin + longitudeSec;
                    // W gives a negative result: W0945.0000 yields 9 + 45/60 = 9.75, returned as
                    // -9.75.
                    finalLongitude = direction == "W" ? finalLongitude * -1 : finalLongitude;
                }
                else
                {
                    throw new IndoorDataException("Pocket longitude position must contain direction (N/S)");
                }
            }
            catch (FormatException formatException)
            {
                exception = new IndoorDataException("Convert pocket longitude position failed", formatException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "FormatException in ConvertToLongitude with message: {0}", formatException.Message.ToString());
            }
            catch (OverflowException overflowException)
            {
                exception = new IndoorDataException("Convert pocket longitude position failed", overflowException);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "OverflowException in ConvertToLongitude with message: {0}", overflowException.Message.ToString());
            }
            catch (ArgumentOutOfRangeException ex)
            {
                exception = new IndoorDataException("Convert pocket longitude position failed", ex);
                Common.Tracer.Write(Common.TraceCategory.Pinpoint, TraceEventType.Warning, "ArgumentOutOfRangeException in ConvertToLongitude with message: {0}", ex.Message.ToString());
            }

            if (exception != null)
            {
                throw exception;
            }

            return finalLongitude;
        }

        private PocketPositionConverter()
        {
        }
    }
}
