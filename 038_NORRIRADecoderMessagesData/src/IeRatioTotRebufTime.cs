using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeRatioTotRebufTime
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRatioTotRebufTime
    {
        /// <summary>
        /// Gets or sets RatioTotRebufTime
        /// </summary>

        private UInt32 _RatioTotRebufTime;
        public UInt32 RatioTotRebufTime
        {
            get
            {
                return this._RatioTotRebufTime;
            }
            internal set
            {
                this._RatioTotRebufTime = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RatioTotRebufTime = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
