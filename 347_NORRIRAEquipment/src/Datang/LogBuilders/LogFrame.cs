/*
 * Supplies the one-byte headers that mark log frames, 1 for a request, 0 for a response and 2 for
 * internal use, and joins a header with a body into one Data.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.LogBuilders
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Datang;
    using NORRIRA.Equipment.Datang.Configuration;
    using NORRIRA.IdentityRepository;
    
    [Serializable()]
    public partial class LogFrame : DataFrame
    {

        internal static byte[] RequestReportHeader
        {
            get
            {
                // Each getter builds a fresh array, so a caller that changes the returned bytes
                // does not alter the header later callers get.
                byte[] b = new byte[1];
                b[0] = 1;
                return b;
            }
        }
        
        internal static byte[] ResponseReportHeader
        {
            get
            {
                byte[] b = new byte[1];
                b[0] = new byte();
                return b;
            }
        }
        
        internal static byte[] InternalReportHeader
        {
            get
            {
                return new byte[] {
                        2};
            }
        }

        private static Data BuildLogFrameData(byte[] header, Data body)
        {
            Data retMsg = new Data(header);
            retMsg.AddData(body);
            return retMsg;
        }
    }
}
