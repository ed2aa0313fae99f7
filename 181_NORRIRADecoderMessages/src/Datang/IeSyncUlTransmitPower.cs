/*
 * Decode reads one unsigned byte at the cursor into SyncUlTransmitPower_raw and moves the cursor
 * eight bits. There is no conversion or range check, so the property holds the byte exactly as it
 * appears in the frame.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSyncUlTransmitPower
{
    private Byte m_syncUlTransmitPower_raw;
    
    public Byte SyncUlTransmitPower_raw
    {
        get
        {
            return m_syncUlTransmitPower_raw;
        }
        internal set
        {
            m_syncUlTransmitPower_raw = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        SyncUlTransmitPower_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

}
