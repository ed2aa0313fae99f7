using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFOR_SCH_ID_DATA_INTRA_STATE
    {
        private Dictionary<UInt16, byte> m_numSupShoTable;

        public IeFOR_SCH_ID_DATA_INTRA_STATE()
        {
            m_numSupShoTable = new Dictionary<ushort, byte>();
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        public void Set(byte forSchId, byte scclIndex, byte numSupSho)
        {
            m_numSupShoTable[ToKey(forSchId, scclIndex)] = numSupSho;
        }

        public bool TryGetValue(byte forSchId, byte scclIndex, out byte numSupSho)
        {
            return m_numSupShoTable.TryGetValue(ToKey(forSchId, scclIndex), out numSupSho);
        }

        private static UInt16 ToKey(byte forSchId, byte scclIndex)
        {
            // Combines forSchId and scclIndex into one 16 bit number as a hash table key
            return (UInt16)((forSchId << 8) | scclIndex);
        }
    }
}
