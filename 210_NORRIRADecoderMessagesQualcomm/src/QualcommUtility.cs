using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    // There are multiple places in the code base where it is necessary to convert between Qualcomm formats
    // and the desired formats. Therfore, a utility class containing basic conversions that would be valid for
    // all of the messages is useful.
    /// <summary>
    /// Utility class containing methods for converting Qualcomm defined types into useful ones
    /// </summary>
    public static class QualcommUtility
    {
        // Precalculated as it is invariant
        private const ulong MilliSecondsInOneDay = 24UL * 3600 * 1000;

        // For some reason SipRequestType not allowing the >> operation means that it
        // is necessary to keep message identifiers and types separate. In other places
        // this would be frowned upon, but since Qualcomm gives their log packet types without
        // direction information, this information has to be derived somehow.
        private static readonly Dictionary<MessageIdentifier, RequestMethod> SipMethodLookup;

        /// <summary>
        /// Maps each SIP message identifier to its request method, because log packet types carry
        /// no direction.
        /// </summary>
        static QualcommUtility()
        {
            SipMethodLookup = new Dictionary<MessageIdentifier, RequestMethod>()
            {
                { MessageIdentifier.ImsSipAck, RequestMethod.Ack },
                { MessageIdentifier.ImsSipBye, RequestMethod.Bye },
                { MessageIdentifier.ImsSipCancel, RequestMethod.Cancel },
                { MessageIdentifier.ImsSipInfo, RequestMethod.Info },
                { MessageIdentifier.ImsSipInvite, RequestMethod.Invite },
                { MessageIdentifier.ImsSipMessage, RequestMethod.Message },
                { MessageIdentifier.ImsSipNotify, RequestMethod.Notify },
                { MessageIdentifier.ImsSipOptions, RequestMethod.Options },
                { MessageIdentifier.ImsSipPrack, RequestMethod.Prack },
                { MessageIdentifier.ImsSipPublish, RequestMethod.Publish },
                { MessageIdentifier.ImsSipRefer, RequestMethod.Refer },
                { MessageIdentifier.ImsSipRegister, RequestMethod.Register },
                { MessageIdentifier.ImsSipSubscribe, RequestMethod.Subscribe },
                { MessageIdentifier.ImsSipUpdate, RequestMethod.Update },
            };
        }

        public static RequestMethod ToRequestMethod(this MessageIdentifier messageId)
        {
            // Identifiers outside the map fall back to SipDebug instead of throwing.
            if (!SipMethodLookup.ContainsKey(messageId))
            {
                return RequestMethod.Debug;
            }

            return SipMethodLookup[messageId];
        }

        /// <summary>
        /// Converts a qualcomm timestamp to milliseconds
        /// </summary>
        /// <param name="timestamp1P25Ms">Qualcomm timestamp in 1.25 msec resolution, CDMA time</param>
        /// <param name="remainder">Remainder portion of qualcomm timestamp</param>
        /// <returns></returns>
        public static double QualcommCdmaTimestampToMilliseconds(ulong timestamp1P25Ms, ushort remainder)
        {
            // The remainder is a fraction of 32768, divided by 1.5 and scaled to 1.25 ms ticks.
            // Example: 24576 gives 0.75 / 1.5 * 1.25 = 0.625 ms.
            double remainderMs = ((double)remainder / (double)32768 / 1.5) * 1.25;
            return CalculateMilliSeconds(timestamp1P25Ms, remainderMs);
        }

        /// <summary>
        /// Converts a qualcomm timestamp to milliseconds
        /// </summary>
        /// <param name="timestamp1P25Ms">Qualcomm timestamp in 1.25 msec resolution, UMTS time</param>
        /// <param name="remainder">Remainder portion of qualcomm timestamp</param>
        /// <returns></returns>
        public static double QualcommUmtsTimestampToMilliseconds(ulong timestamp1P25Ms, ushort remainder)
        {
            // Remainder is in 32768 / 3840 resolution. Convert to ms remainder.
            double remainderMs = (double)remainder / 32d;
            // Example: a remainder of 64 adds 2 ms. The ushort maximum of 65535 adds about 2048
            // ms.
            return CalculateMilliSeconds(timestamp1P25Ms, remainderMs);
        }

        /// <summary>
        /// Converts the Qualcomm AGC value to a value in dBm
        /// </summary>
        /// <param name="rxAgc">RX AGC value from Qualcomm diagnostic log packet</param>
        /// <returns>RX AGC in dBm</returns>
        public static double ConvertRxAgcTodBm(int rxAgc)
        {
            // Each 12 AGC units is 1 dB, and -512 maps to -106 dBm. Example: rxAgc 88 gives -106 +
            // 600 / 12 = -56 dBm.
            return -106d + ((double)(rxAgc + 512) / (double)12);
        }

        /// <summary>
        /// Returns the time of day in ms, in the range 0 to 86,400,000. The value is scaled to
        /// nanoseconds for the modulo, then scaled back. Example: 69,120,000 ticks * 1.25 = exactly
        /// one day, which wraps to 0.
        /// </summary>
        private static double CalculateMilliSeconds(ulong timestamp1P25Ms, double remainderMs)
        {
            // Calculate seconds and remainder. Counter is 1.25 ms -> 1 ms resolution.
            double msPart = ((timestamp1P25Ms * 1.25D) + remainderMs) * 1000 * 1000;

            // Mod counter to day to get rid of seconds/weeks.
            ulong msToday = (ulong)msPart % (MilliSecondsInOneDay * 1000 * 1000);

            // Put together total milliseconds value.
            return msToday / (1000.0 * 1000.0);
        }

        /// <summary>
        /// Gives the lowest bits of a value as a binary string, most significant bit first. Written from its caller (082's
        /// IeAckNakRecord shows a 13-bit bitmask so); it stood nowhere.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="bitCount">The number of bits to show.</param>
        public static string ConvertToBinaryString(ulong value, int bitCount)
        {
            var text = new StringBuilder(bitCount);
            for (int bit = bitCount - 1; bit >= 0; bit--)
                text.Append(((value >> bit) & 1UL) != 0 ? '1' : '0');
            return text.ToString();
        }
    }
}
