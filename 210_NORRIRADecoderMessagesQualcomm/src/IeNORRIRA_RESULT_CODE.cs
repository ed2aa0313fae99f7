using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNORRIRA_RESULT_CODE
    {
        byte m_code;

        public byte code
        {
            get { return m_code; }
            internal set { m_code = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
