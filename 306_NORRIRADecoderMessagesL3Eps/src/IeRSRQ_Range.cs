using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IeRSRQ_Range coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRSRQ_Range //INTEGER (0..34)
    {
        private byte _RSRQ_Range;
        public byte RSRQ_Range 
        { 
            get 
            {
                return _RSRQ_Range;
            } 
            internal set
            {
                _RSRQ_Range = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IeRSRQ_Range
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RSRQ_Range = 
                (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor, 6));
        }
    }
}
