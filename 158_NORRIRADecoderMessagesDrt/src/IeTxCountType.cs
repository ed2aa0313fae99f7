using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Tx count type.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTxCountType
    {
        private uint m_TX_COUNT = 0;
        public uint TX_COUNT
        {
            get { return m_TX_COUNT; }
            internal set { m_TX_COUNT = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TX_COUNT = (UInt32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
