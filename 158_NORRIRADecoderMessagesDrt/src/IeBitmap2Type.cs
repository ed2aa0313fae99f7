using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Bitmap 2 Type.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBitmap2Type
    {
        private byte m_Bitmap2 = 0;
        public byte Bitmap2
        {
            get { return m_Bitmap2; }
            internal set { m_Bitmap2 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Bitmap2 = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
