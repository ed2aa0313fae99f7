using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeEmailAttach
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeEmailAttach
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
        /// Gets or sets emailAttach
        /// </summary>

        private IeAsciiString_8bit _emailAttach;
        public IeAsciiString_8bit emailAttach
        {
            get
            {
                return this._emailAttach;
            }
            internal set
            {
                this._emailAttach = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.length = frame.Data.ToByteBigEndian(cursor);
            
            
            IeAsciiString_8bit emailAttach = new IeAsciiString_8bit();
            emailAttach.Decode(frame, cursor, context, this.length);
            this.emailAttach = emailAttach;
            
            return;
        }
    }
}
