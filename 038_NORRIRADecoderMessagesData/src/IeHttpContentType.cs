using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeHttpContentType
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHttpContentType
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
        /// Gets or sets httpContentType
        /// </summary>

        private IeAsciiString_8bit _httpContentType;
        public IeAsciiString_8bit httpContentType
        {
            get
            {
                return this._httpContentType;
            }
            internal set
            {
                this._httpContentType = value;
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
            
            else if ((this.length > 101))
            {
                context.AddRangeFaultWarning("length", this.length, "101", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            IeAsciiString_8bit httpContentType = new IeAsciiString_8bit();
            httpContentType.Decode(frame, cursor, context, this.length);
            this.httpContentType = httpContentType;
            
            return;
        }
    }
}
