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
    /// Description of IeAmrConfig.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAmrConfig
{
    private byte m_NokiaDirection;

    private byte m_crBitmask;

    public byte NokiaDirection
    {
        internal set
        {
            this.m_NokiaDirection = value;
        }
        get
        {
            return this.m_NokiaDirection;
        }
    }

    public byte crBitmask
    {
        internal set
        {
            this.m_crBitmask = value;
        }
        get
        {
            return this.m_crBitmask;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
this.NokiaDirection = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 1)));
this.crBitmask = ((byte)(frame.Data.ToUInt32BigEndian(cursor, 7)));
}
}
}
