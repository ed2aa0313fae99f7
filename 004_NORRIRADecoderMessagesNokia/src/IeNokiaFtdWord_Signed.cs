using System;
using System.Text;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Description of IeNokiaFtdWord_Signed.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaFtdWord_Signed
{
    private byte m_Length;

    private short m_Value;

    public byte Length
    {
        internal set
        {
            this.m_Length = value;
        }
        get
        {
            return this.m_Length;
        }
    }

    public short Value
    {
        internal set
        {
            this.m_Value = value;
        }
        get
        {
            return this.m_Value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
this.Length = frame.Data.ToByteBigEndian(cursor);
if ((this.Length < 8) || (this.Length > 8))
{
context.AddRangeFaultWarning("Length", this.Length, "IeNokiaFtdWord_Signed", (cursor.BitPosition) - 8, (cursor.BitPosition) - 1);
}
cursor.PushBitLimit(((this.Length - 3) * 8));
try {
cursor.Move(8);
this.Value = frame.Data.ToInt16BigEndian(cursor);
cursor.Move(16);
}
finally {
cursor.PopBitLimit();
}

}
}
}
