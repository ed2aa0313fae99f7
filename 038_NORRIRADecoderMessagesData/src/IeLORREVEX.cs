using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Maximum Segment Size Option
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLORREVEX
    {
        private Byte _Length;

        /// <summary>
        /// Length
        /// </summary>
        public Byte Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }

        /// <summary>
        /// Decodes the Maximum Segment Size Option
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor in DataFrame</param>
        /// <param name="context">Associated DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = frame.Data.ToByteBigEndian(cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try { }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
