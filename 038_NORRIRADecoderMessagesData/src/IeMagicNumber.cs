using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Magic Number
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMagicNumber
    {
        private Byte _Length;
        private Byte _MagicNumB1;
        private Byte _MagicNumB2;
        private Byte _MagicNumB3;
        private Byte _MagicNumB4;

        /// <summary>
        /// Length
        /// </summary>
        public Byte Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }

        /// <summary>
        /// MagicNumB1
        /// </summary>
        public Byte MagicNumB1
        {
            get { return _MagicNumB1; }
            internal set { _MagicNumB1 = value; }
        }

        /// <summary>
        /// MagicNumB2
        /// </summary>
        public Byte MagicNumB2
        {
            get { return _MagicNumB2; }
            internal set { _MagicNumB2 = value; }
        }

        /// <summary>
        /// MagicNumB3
        /// </summary>
        public Byte MagicNumB3
        {
            get { return _MagicNumB3; }
            internal set { _MagicNumB3 = value; }
        }

        /// <summary>
        /// MagicNumB4
        /// </summary>
        public Byte MagicNumB4
        {
            get { return _MagicNumB4; }
            internal set { _MagicNumB4 = value; }
        }

        /// <summary>
        /// Decodes the Magic Number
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
                MagicNumB1 = frame.Data.ToByteBigEndian(cursor);
                MagicNumB2 = frame.Data.ToByteBigEndian(cursor);
                MagicNumB3 = frame.Data.ToByteBigEndian(cursor);
                MagicNumB4 = frame.Data.ToByteBigEndian(cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
