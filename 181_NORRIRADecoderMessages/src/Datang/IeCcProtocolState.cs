/*
 * Decode skips eight bits, then reads one big-endian byte into ModuleState and a big-endian 16-bit
 * value into TransactionId, so the shared cursor moves 32 bits in all.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCcProtocolState
{
    private Byte m_moduleState;
    private UInt16 m_transactionId;
    
    public Byte ModuleState
    {
        get
        {
            return m_moduleState;
        }
        internal set
        {
            m_moduleState = value;
        }
    }
    
    public UInt16 TransactionId
    {
        get
        {
            return m_transactionId;
        }
        internal set
        {
            m_transactionId = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        // These eight bits carry no field, and removing this move would shift both later reads by
        // a byte.
        cursor.Move(8);
        ModuleState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        TransactionId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
}

}
