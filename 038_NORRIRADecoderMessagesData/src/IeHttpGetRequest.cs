using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeHttpGetRequest
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHttpGetRequest
    {
        /// <summary>
        /// Gets or sets length
        /// </summary>

        private Byte _length;
        public Byte length
        {
            get
            {
                return this._length;
            }
            internal set
            {
                this._length = value;
            }
        }
        /// <summary>
        /// Gets or sets httpGetRequestText
        /// </summary>

        private IeAsciiString_8bit _httpGetRequestText;
        public IeAsciiString_8bit httpGetRequestText
        {
            get
            {
                return this._httpGetRequestText;
            }
            internal set
            {
                this._httpGetRequestText = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.length = frame.Data.ToByteBigEndian(cursor);
            
            if ((this.length < 1))
            {
                context.AddRangeFaultWarning("length", this.length, "1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            IeAsciiString_8bit httpGetRequestText = new IeAsciiString_8bit();
            httpGetRequestText.Decode(frame, cursor, context, this.length);
            this.httpGetRequestText = httpGetRequestText;
            
            return;
        }
    }
}
