using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeAppMinThroughputDl
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAppMinThroughputDl
    {
        /// <summary>
        /// Gets or sets AppMinThroughputDl
        /// </summary>

        private UInt32 _AppMinThroughputDl;
        public UInt32 AppMinThroughputDl
        {
            get
            {
                return this._AppMinThroughputDl;
            }
            internal set
            {
                this._AppMinThroughputDl = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AppMinThroughputDl = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
