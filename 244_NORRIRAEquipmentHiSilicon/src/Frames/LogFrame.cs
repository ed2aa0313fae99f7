/*
 * Data frame type that holds four two-byte headers for request, response, reported data and
 * internal report. The static constructor sets them once, and a helper prefixes a body with one of
 * them.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    // Inside NORRIRA.Equipment the namespace NORRIRA.Equipment.Data (345) would hide NORRIRA.Core.Data.
    using Data = NORRIRA.Core.Data;

    [Serializable]
    public partial class LogFrame : DataFrame
    {
        private static byte[] requestFrameHeader;
        /// <summary>
        /// The getter returns the shared static array itself, not a copy.
        /// </summary>
        internal static byte[] RequestFrameHeader
        {
            get
            {
                return requestFrameHeader;
            }
        }

        private static byte[] responseFrameHeader;
        internal static byte[] ResponseFrameHeader
        {
            get
            {
                return responseFrameHeader;
            }
        }

        private static byte[] reportedDataHeader;
        internal static byte[] ReportedDataHeader
        {
            get
            {
                return reportedDataHeader;
            }
        }

        private static byte[] internalReportHeader;
        internal static byte[] InternalReportHeader
        {
            get
            {
                return internalReportHeader;
            }
        }

        /// <summary>
        /// Runs once before first use of LogFrame. It fills all four headers, each two bytes long
        /// with a leading zero.
        /// </summary>
        static LogFrame()
        {
            requestFrameHeader = new byte[] { 0x00, 0x01 };
            responseFrameHeader = new byte[] { 0x00, 0x02 };
            reportedDataHeader = new byte[] { 0x00, 0x03 };
            internalReportHeader = new byte[] { 0x00, 0x04 };
        }

        /// <summary>
        /// Builds the result by starting a new Data from the header bytes and then appending the
        /// body, so the header always comes first.
        /// </summary>
        private static Data BuildLogFrameData(byte[] header, Data body)
        {
            Data data = new Data(header);
            data.AddData(body);

            return data;
        }
    }
}
