using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityPdchBlTypeOpU
    {
        private byte m_length;
        private ReadOnlyCollection<byte> m_blockTypeOptionArray;

        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        public ReadOnlyCollection<byte> BlockTypeOptionArray
        {
            get
            {
                if (m_blockTypeOptionArray == null)
                {
                    m_blockTypeOptionArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_blockTypeOptionArray;
            }
            internal set
            {
                m_blockTypeOptionArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                // Allocate initial list
                List<byte> pBlockTypeOptionArray_ = new List<byte>(48);
                for (int i2 = 0; i2 < 48 && cursor.BitsLeft > 1; ++i2)
                {
                    byte pBlockTypeOptionArray = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    pBlockTypeOptionArray_.Add(pBlockTypeOptionArray);
                }
                this.BlockTypeOptionArray = new ReadOnlyCollection<byte>(pBlockTypeOptionArray_);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
