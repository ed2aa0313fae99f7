using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeRasBytesReceived
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRasBytesReceived
    {
        /// <summary>
        /// Gets or sets RasBytesReceived
        /// </summary>

        private UInt32 _RasBytesReceived;
        public UInt32 RasBytesReceived
        {
            get
            {
                return this._RasBytesReceived;
            }
            internal set
            {
                this._RasBytesReceived = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.RasBytesReceived = frame.Data.ToUInt32BigEndian(cursor, 32);
            
            return;
        }
    }
}
