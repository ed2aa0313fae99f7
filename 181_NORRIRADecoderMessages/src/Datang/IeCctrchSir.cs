/*
 * Decode reads one unsigned byte at the cursor into Sir_raw and moves the cursor past it, with no
 * scaling or range check, so the property holds the stored byte unchanged.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCctrchSir
{
    private Byte m_sir_raw;
    
    public Byte Sir_raw
    {
        get
        {
            return m_sir_raw;
        }
        internal set
        {
            m_sir_raw = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Sir_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

}
