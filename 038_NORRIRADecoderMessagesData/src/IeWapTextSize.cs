using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeWapTextSize
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeWapTextSize
    {
        /// <summary>
        /// Gets or sets WapTextSize
        /// </summary>

        private UInt32 _WapTextSize;
        public UInt32 WapTextSize
        {
            get
            {
                return this._WapTextSize;
            }
            internal set
            {
                this._WapTextSize = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.WapTextSize = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
