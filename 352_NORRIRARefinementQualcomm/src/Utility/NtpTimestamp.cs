/*
 * Converts a 64-bit NTP timestamp, split into seconds and fraction words, to seconds or a DateTime
 * counted from 1900-01-01.
 */
using System;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    internal static class NtpTimestamp
    {
        internal static DateTime GetDateTimeFromNtpTimeStamp(uint ntpTimestampHigh, uint ntpTimestampLow)
        {
            unchecked
            {
                DateTime dateTime = new DateTime(1900, 1, 1);
                return dateTime.AddSeconds(GetSecondsFromNtpTimeOffset(ntpTimestampHigh, ntpTimestampLow));
            }
        }

        internal static double GetSecondsFromNtpTimeOffset(uint ntpTimestampHigh, uint ntpTimestampLow)
        {
            unchecked
            {
                // The low word is a fraction of 2^32, so high = 1 and low = 2147483648 gives 1.5
                // seconds.
                return ntpTimestampHigh + (double)ntpTimestampLow / 4.294967296E+09;
            }
        }
    }
}
