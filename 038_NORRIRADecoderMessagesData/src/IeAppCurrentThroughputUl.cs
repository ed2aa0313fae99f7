using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeAppCurrentThroughputUl
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeAppCurrentThroughputUl
    {
        /// <summary>
        /// Gets or sets AppCurrentThroughputUl
        /// </summary>

        private UInt32 _AppCurrentThroughputUl;
        public UInt32 AppCurrentThroughputUl
        {
            get
            {
                return this._AppCurrentThroughputUl;
            }
            internal set
            {
                this._AppCurrentThroughputUl = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AppCurrentThroughputUl = frame.Data.ToUInt32BigEndian(cursor, 32);
            return;
        }
    }
}
