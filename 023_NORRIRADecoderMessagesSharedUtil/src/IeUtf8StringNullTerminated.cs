using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeUtf8StringNullTerminated.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUtf8StringNullTerminated
    {
        /// <summary>
        /// utf8String property
        /// </summary>
        private IeUtf8StringBufferNullTerminated m_utf8String;
        /// <summary>
        /// utf8String get/set
        /// </summary>
        public IeUtf8StringBufferNullTerminated utf8String
        {
            get
            {
                return this.m_utf8String;
            }
            internal set
            {
                this.m_utf8String = value;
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
            IeUtf8StringBufferNullTerminated ieUtf8StringBufferNullTerminated = new IeUtf8StringBufferNullTerminated();
            ieUtf8StringBufferNullTerminated.Decode(frame, cursor, context);
            this.utf8String = ieUtf8StringBufferNullTerminated;
        }
    }
}
