using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeAsciiString_NullTerminated.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAsciiString_NullTerminated
    {
        /// <summary>
        /// asciiString property
        /// </summary>
        private IeAsciiStringBuffer_NullTerminated m_asciiString;
        /// <summary>
        /// asciiString get/set
        /// </summary>
        public IeAsciiStringBuffer_NullTerminated asciiString
        {
            get
            {
                return this.m_asciiString;
            }
            internal set
            {
                this.m_asciiString = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsciiStringBuffer_NullTerminated asciiString = new IeAsciiStringBuffer_NullTerminated();
            asciiString.Decode(frame, cursor, context);
            this.asciiString = asciiString;
        }
    }
}
