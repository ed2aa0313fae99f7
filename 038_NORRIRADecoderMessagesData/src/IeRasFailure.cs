using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeRasFailure
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRasFailure
    {
        /// <summary>
        /// Gets or sets RasFailure
        /// </summary>

        private Byte _RasFailure;
        public Byte RasFailure
        {
            get
            {
                return this._RasFailure;
            }
            internal set
            {
                this._RasFailure = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.RasFailure = frame.Data.ToByteBigEndian(cursor);
            
            return;
        }
    }
}
