using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Frame Check Sequence
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFCS
    {
        private Byte _Length;
        private Byte _FCS;

        /// <summary>
        /// Length
        /// </summary>
        public Byte Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }

        /// <summary>
        /// FCS
        /// </summary>
        public Byte FCS
        {
            get { return _FCS; }
            internal set { _FCS = value; }
        }

        /// <summary>
        /// Decodes the Frame Check Sequence
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor in DataFrame</param>
        /// <param name="context">Associated DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = frame.Data.ToByteBigEndian(cursor);
            cursor.PushBitLimit((Length - 2) * 8);
            try
            {
                FCS = frame.Data.ToByteBigEndian(cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
