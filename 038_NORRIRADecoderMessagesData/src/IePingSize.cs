using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IePingSize
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IePingSize
    {
        /// <summary>
        /// Gets or sets PingSize
        /// </summary>

        private UInt32 _PingSize;
        public UInt32 PingSize
        {
            get
            {
                return this._PingSize;
            }
            internal set
            {
                this._PingSize = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PingSize = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
