/*
 * Defines one-byte log report headers and puts one in front of a received frame body.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Caltavel.LogBuilders
{        
    [Serializable]	
    public partial class LogFrame : DataFrame		 
    {
        internal static byte[] RequestReportHeader = { 0x01 };
        internal static byte[] ResponseReportHeader = { 0x00 };
        internal static byte[] InternalReportHeader = { 0x02 };
        private static Data BuildLogFrameData(byte[] header, Data body)
        {
            Data _log = new Data(header);           
            // Bytes 0 and 1 of body are skipped, so a 10-byte body gives the header plus 8 bytes,
            // and body.Count must be at least 2.
            _log.AddData(body.GetInternalData(), 2, body.Count - 2 ); //Take out leading 0x7e Size with a count that is correct.
            return _log;
        }

    }
}
