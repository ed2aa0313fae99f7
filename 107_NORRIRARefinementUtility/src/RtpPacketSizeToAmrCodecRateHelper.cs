/*
 * Maps an RTP packet length to the AMR codec mode it implies, using separate tables for narrowband
 * and wideband. The static constructor fills both tables once, and afterwards the two Try methods
 * only read them. Both follow the TryGetValue pattern: they return true with the codec when the
 * length is listed, and false with the default codec value otherwise. Several modes accept two
 * adjacent lengths; for example, 32 and 33 both give N1220.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    public static class RtpPacketSizeToAmrCodecRateHelper
    {
        private static Dictionary<int, AmrCodecValue> narrowBandCodecLookup;
        private static Dictionary<int, AmrCodecValue> wideBandCodecLookup;

        static RtpPacketSizeToAmrCodecRateHelper()
        {
            // Lengths not listed, such as 8 to 13, 23 to 26 or 29 to 31, have no narrowband match
            // and make the lookup fail.
            narrowBandCodecLookup = new Dictionary<int, AmrCodecValue>
            {
                { 33, AmrCodecValue.N1220 },
                { 32, AmrCodecValue.N1220 },
                { 28, AmrCodecValue.N1020 },
                { 27, AmrCodecValue.N1020 },
                { 22, AmrCodecValue.N795 },
                { 21, AmrCodecValue.N740 },
                { 20, AmrCodecValue.N740 },
                { 19, AmrCodecValue.N670 },
                { 18, AmrCodecValue.N670 },
                { 17, AmrCodecValue.N590 },
                { 16, AmrCodecValue.N590 },
                { 15, AmrCodecValue.N515 },
                { 14, AmrCodecValue.N475 },
                { 7, AmrCodecValue.SID80 },
            };

            // Some lengths mean something else here: 33 is N1265 and 19 is N660, while the
            // narrowband table gives N1220 and N670, so the caller must choose the table by band.
            wideBandCodecLookup = new Dictionary<int, AmrCodecValue>
            {
                { 62, AmrCodecValue.N2385 },
                { 61, AmrCodecValue.N2385 },
                { 60, AmrCodecValue.N2305 },
                { 59, AmrCodecValue.N2305 },
                { 52, AmrCodecValue.N1985 },
                { 51, AmrCodecValue.N1985 },
                { 48, AmrCodecValue.N1825 },
                { 47, AmrCodecValue.N1825 },
                { 42, AmrCodecValue.N1585 },
                { 41, AmrCodecValue.N1585 },
                { 38, AmrCodecValue.N1425 },
                { 37, AmrCodecValue.N1425 },
                { 34, AmrCodecValue.N1265 },
                { 33, AmrCodecValue.N1265 },
                { 25, AmrCodecValue.N885 },
                { 24, AmrCodecValue.N885 },
                { 19, AmrCodecValue.N660 },
                { 18, AmrCodecValue.N660 },
                { 7, AmrCodecValue.SID80 },
            };
        }

        public static bool TryGetNarrowbandValue(int length, out AmrCodecValue codec)
        {
            return narrowBandCodecLookup.TryGetValue(length, out codec);
        }

        /// <summary>
        /// Same contract as the narrowband lookup; a length of 7 gives SID80 in both tables.
        /// </summary>
        public static bool TryGetWidebandValue(int length, out AmrCodecValue codec)
        {
            return wideBandCodecLookup.TryGetValue(length, out codec);
        }
    }
}
