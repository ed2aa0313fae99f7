using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityTchAmrBlTypeOpHUl
    {
        private byte m_Length;
        private ReadOnlyCollection<byte> m_blockTypeArray = null;

        public byte Length
        {
            get
            {
                return m_Length;
            }
            internal set
            {
                m_Length = value;
            }
        }

        public ReadOnlyCollection<byte> blockTypeArray
        {
            get
            {
                if (m_blockTypeArray == null)
                {
                    m_blockTypeArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_blockTypeArray;
            }
            internal set
            {
                m_blockTypeArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
           Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

           {
               List<byte> v = new List<byte>(24);
               int i = 0;
               while (i < 24)
               {
                   v.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                   i++;
               }
               this.blockTypeArray = new ReadOnlyCollection<byte>(v);
           }    
        }
    }
}
