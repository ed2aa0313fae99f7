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
    /// Description of IeTvmMeasEventInfo.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvmMeasEventInfo
{
    private ushort m_trChType;

    private ushort m_trChId;

    public ushort trChType
    {
        internal set
        {
            this.m_trChType = value;
        }
        get
        {
            return this.m_trChType;
        }
    }

    public ushort trChId
    {
        internal set
        {
            this.m_trChId = value;
        }
        get
        {
            return this.m_trChId;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
this.trChType = frame.Data.ToUInt16BigEndian(cursor);
this.trChId = frame.Data.ToUInt16BigEndian(cursor);
}
}
}
