using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DL-MAP IE 12-bit bitmap type.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBitmap12Type
    {
        private ushort m_Bitmap12 = 0;
        public ushort Bitmap12
        {
            get { return m_Bitmap12; }
            internal set { m_Bitmap12 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Bitmap12 = (UInt16)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
