using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeWapBlockSize
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeWapBlockSize
    {
        /// <summary>
        /// Gets or sets WapBlockSize
        /// </summary>

        private UInt32 _WapBlockSize;
        public UInt32 WapBlockSize
        {
            get
            {
                return this._WapBlockSize;
            }
            internal set
            {
                this._WapBlockSize = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.WapBlockSize = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
