/*
 * Converts between UtcTime and two raw timestamp forms: milliseconds since the Unix epoch, and a
 * Windows file time split into two 32-bit halves. The optional time zone is handed to UtcTime
 * unchanged.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    public static class TimeConverter
    {
        public static UtcTime FromUnixTime(this long time, TimeZoneInfo timeZoneInfo = null)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return new UtcTime(epoch.AddMilliseconds(time), timeZoneInfo);
        }

        public static UtcTime FromWindowsFileTime(uint fileTimeHighOrder, uint fileTimeLowOrder, TimeZoneInfo timeZoneInfo = null)
        {
            // The high half is shifted into the upper 32 bits, and the unsigned low half ORs in
            // without sign extension. For example, high 1 and low 0 give 4294967296.
            long fileTime = ((long)fileTimeHighOrder << 32) | fileTimeLowOrder;
            return new UtcTime(DateTime.FromFileTimeUtc(fileTime), timeZoneInfo);
        }

        public static long ToUnixTime(UtcTime time)
        {
            var epoch = new UtcTime(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), (TimeZoneInfo)null);
            TimeSpan span = time - epoch;
            // The cast truncates toward zero, so 1.9 ms becomes 1 and -1.9 ms becomes -1.
            return (long)span.TotalMilliseconds;
        }
    }
}
