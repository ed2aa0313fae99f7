using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Data Collection Engine
    /// 
    /// Used to give some information to the DCE about the traces collected.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDCE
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
        /// Decodes the Data Collection Engine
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
