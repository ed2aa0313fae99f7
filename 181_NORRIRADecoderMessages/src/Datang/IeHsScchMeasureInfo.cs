/*
 * Reads four consecutive one-byte fields in a fixed order, Rscp, Iscp, Ci and Sir, and moves the
 * cursor 32 bits; no field is range-checked.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHsScchMeasureInfo
{
    private Byte m_rscp;
    private Byte m_iscp;
    private SByte m_ci;
    private Byte m_sir;
    
    public Byte Rscp
    {
        get
        {
            return m_rscp;
        }
        internal set
        {
            m_rscp = value;
        }
    }
    
    public Byte Iscp
    {
        get
        {
            return m_iscp;
        }
        internal set
        {
            m_iscp = value;
        }
    }
    
    public SByte Ci
    {
        get
        {
            return m_ci;
        }
        internal set
        {
            m_ci = value;
        }
    }
    
    public Byte Sir
    {
        get
        {
            return m_sir;
        }
        internal set
        {
            m_sir = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        // The layout is set only by the order of these reads, so reordering the lines changes
        // which byte lands in which property.
        Rscp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        Iscp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Ci is read as a signed byte, so a raw 0xF6 becomes -10 rather than 246. The other three
        // fields are unsigned.
        Ci = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        Sir = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

}
