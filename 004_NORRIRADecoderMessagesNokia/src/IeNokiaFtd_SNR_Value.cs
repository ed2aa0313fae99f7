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
    /// Description of IeNokiaFtd_SNR_Value.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaFtd_SNR_Value
{
    private byte m_Length;

    private byte m_Constant1;

    private ushort m_Value;

    private ushort m_Constant2;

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

    public byte Constant1
    {
        internal set
        {
            this.m_Constant1 = value;
        }
        get
        {
            return this.m_Constant1;
        }
    }

    public ushort Value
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

    public ushort Constant2
    {
        internal set
        {
            this.m_Constant2 = value;
        }
        get
        {
            return this.m_Constant2;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
this.Length = frame.Data.ToByteBigEndian(cursor);
if ((this.Length < 8) || (this.Length > 8))
{
context.AddRangeFaultWarning("Length", this.Length, "IeNokiaFtd_SNR_Value", (cursor.BitPosition) - 8, (cursor.BitPosition) - 1);
}
cursor.PushBitLimit(((this.Length - 3) * 8));
try {
this.Constant1 = frame.Data.ToByteBigEndian(cursor);
this.Value = frame.Data.ToUInt16BigEndian(cursor);
this.Constant2 = frame.Data.ToUInt16BigEndian(cursor);
}
finally {
cursor.PopBitLimit();
}

}
}
}
