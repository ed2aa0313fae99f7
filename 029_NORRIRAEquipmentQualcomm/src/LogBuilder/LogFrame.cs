/*
 * Holds fixed two-byte headers that mark what kind of log frame follows, and a helper that puts
 * such a header in front of a frame body; derived frames such as ApiLogFrame pass one of these
 * headers to the DataFrame base constructor.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain;

namespace NORRIRA.Equipment.Qualcomm.LogBuilder
{
    using Data = NORRIRA.Core.Data;
    [Serializable]
    public partial class LogFrame : DataFrame
    {
        /// <summary>
        /// The four headers differ only in their second byte (1 to 4), so that byte alone tells a
        /// reader which kind of frame it holds.
        /// </summary>
        static LogFrame()
        {
            RequestReportHeader = new byte[] { 0x00, 0x01 };
            ResponseReportHeader = new byte[] { 0x00, 0x02 };
            InternalReportHeader = new byte[] { 0x00, 0x03 };
            ApiReportHeader = new byte[] { 0x00, 0x04 };
        }

        /// <summary>
        /// The result is the header bytes followed by all of the body's bytes.
        /// </summary>
        private static Data BuildLogFrameData(byte[] header, Data body)
        {
            var data = new Data(header);
            data.AddData(body);
            return data;
        }

        internal static byte[] RequestReportHeader;
        internal static byte[] ResponseReportHeader;
        internal static byte[] InternalReportHeader;
        internal static byte[] ApiReportHeader;
    }
}
