/*
 * Converts between managed values and the packed forms the native scanner API uses. It builds the
 * fixed 64-byte connection config, splits decimal-packed integers into serial-number, version and
 * time strings, and reads one sub-module description, with its frequency-band list, out of a
 * native array.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Equipment.Garterio.ApiWrapper;
using NORRIRA.Equipment.Frames.Garterio;


namespace NORRIRA.Equipment.Garterio
{
    internal static class GarterioHelper
    {
        /// <summary>
        /// Produces the text "address:remotePort:localPort", encoded with Encoding.Default, in a
        /// 64-byte buffer sized for ConnectionSettings.ConnectionConfig. Bytes past the text stay
        /// zero.
        /// </summary>
        internal static byte[] GetConnectionStringArray(System.Net.IPAddress ipAddress, int remotePort, int localPort)
        {
            var ret = new byte[64];
            var config = string.Format(CultureInfo.InvariantCulture
                , "{0}:{1:D}:{2:D}"
                , ipAddress, remotePort, localPort);
            var configBytes = Encoding.Default.GetBytes(config);
            // Array.Copy throws if the encoded text is longer than the 64-byte target.
            Array.Copy(configBytes, ret, configBytes.Length);
            return ret;
        }
        /// <summary>
        /// Splits both words by decimal digits. Example: H = 1234567890 gives s1 = 1, s2 =
        /// 34567890, s3 = 2; L = 12345678 gives s4 = 12, s5 = 5678, s6 = 34; the result is
        /// "1-2-34567890-12345678". Only s2 (8 digits) and s5 (4 digits) are zero-padded.
        /// </summary>
        internal static string GetScannerSerialNumber(uint serialNumberH, uint serialNumberL)
        {
            var s1 = Convert.ToUInt32(Math.Floor(((serialNumberH * 1.0f) / (Math.Pow(10, 9)))));
            var s2 = serialNumberH % (Convert.ToUInt32(Math.Pow(10, 8)));
            var s3 = Convert.ToUInt32(Math.Floor((serialNumberH - (s1 * (Math.Pow(10, 9))) - s2) / (Math.Pow(10, 8))));
            var s4 = Convert.ToUInt32(Math.Floor(serialNumberL / (Math.Pow(10, 6))));
            var s5 = serialNumberL % (Convert.ToUInt32(Math.Pow(10, 4)));
            var s6 = Convert.ToUInt32(Math.Floor((serialNumberL - (s4 * (Math.Pow(10, 6))) - s5) / (Math.Pow(10, 4))));
            return
                s1.ToString(CultureInfo.InvariantCulture)
                + @"-"
                + s3.ToString(CultureInfo.InvariantCulture)
                + @"-"
                + s2.ToString(@"D8", CultureInfo.InvariantCulture)
                + @"-"
                + s4.ToString(CultureInfo.InvariantCulture)
                + s6.ToString(CultureInfo.InvariantCulture)
                + s5.ToString(@"D4", CultureInfo.InvariantCulture);
        }
        internal static string GetVersion(uint version)
        {
            var s1 = version % (Convert.ToUInt32(Math.Pow(10, 2)));
            var s2 = Convert.ToUInt32((version % (Convert.ToUInt32(Math.Pow(10, 4))) - s1) / (Math.Pow(10, 2)));
            var s3 = Convert.ToUInt32((version % (Convert.ToUInt32(Math.Pow(10, 6))) - (s2 * Math.Pow(10, 2)) - s1) / (Math.Pow(10, 4)));
            var s4 = Convert.ToUInt32((version % (Convert.ToUInt32(Math.Pow(10, 8))) - (s3 * Math.Pow(10, 4)) - (s2 * Math.Pow(10, 2)) - s1) / (Math.Pow(10, 6)));
            return s4
                + @"."
                + s3
                + @"."
                + s2
                + @"."
                + s1;
        }
        /// <summary>
        /// Uses only the low six decimal digits. Example: 123045 gives s3 = 12, s2 = 30, s1 = 45,
        /// producing "12 30:45" with no padding.
        /// </summary>
        internal static string GetDatetime(uint datetime)
        {
            var s1 = datetime % (Convert.ToUInt32(Math.Pow(10, 2)));
            var s2 = Convert.ToUInt32((datetime % (Convert.ToUInt32(Math.Pow(10, 4))) - s1) / (Math.Pow(10, 2)));
            var s3 = Convert.ToUInt32((datetime % (Convert.ToUInt32(Math.Pow(10, 6))) - (s2 * Math.Pow(10, 2)) - s1) / (Math.Pow(10, 4)));
            return s3.ToString(CultureInfo.InvariantCulture)
                + @" "
                + s2.ToString(CultureInfo.InvariantCulture)
                + @":"
                + s1.ToString(CultureInfo.InvariantCulture);
        }
        internal static GarterioSubModuleBlock GetModuleDescription(ref ScannerInfoResponseArgs args, int moduleIndex)
        {
            var size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(SubModuleArgs));
            // Entries are assumed contiguous, so entry moduleIndex sits at SubModuleBlock +
            // moduleIndex × the marshalled size of SubModuleArgs. The caller must keep moduleIndex
            // within the entries the native block holds.
            var ptr = new IntPtr(args.SubModuleBlock.ToInt32() + moduleIndex * size);
            var moduleDescription = (SubModuleArgs)System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(SubModuleArgs));
            // A module that reports no frequency bands yields null rather than a block with an
            // empty list.
            if (moduleDescription.FrequencyBandCount < 1)
            {
                return null;
            }
            var subModuleFreqs = new int[moduleDescription.FrequencyBandCount];
            // Copies FrequencyBandCount Int32 values from the module's band pointer into the
            // managed array.
            System.Runtime.InteropServices.Marshal.Copy(moduleDescription.FrequencyBandBlock, subModuleFreqs, 0, subModuleFreqs.Length);
            return new GarterioSubModuleBlock((int)moduleDescription.SubModule, subModuleFreqs.ToList());
        }
    }
}
