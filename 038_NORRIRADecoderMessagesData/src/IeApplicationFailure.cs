using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeApplicationFailure
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeApplicationFailure
    {
        /// <summary>
        /// Gets or sets ApplicationFailure
        /// </summary>

        private Byte _ApplicationFailure;
        public Byte ApplicationFailure
        {
            get
            {
                return this._ApplicationFailure;
            }
            internal set
            {
                this._ApplicationFailure = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.ApplicationFailure = frame.Data.ToByteBigEndian(cursor);
            
            return;
        }
    }
}
