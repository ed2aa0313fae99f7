using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommDrcBuffer
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_drcBufferArray;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> DrcBufferArray
        {
            get
            {
                if (m_drcBufferArray == null)
                {
                    m_drcBufferArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_drcBufferArray;
            }
            internal set { m_drcBufferArray = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> array = new List<byte>(16);
            for (int count = 0; count < 16; count++)
            {
                array.Add((byte)DataBitConverter.ToUInt32RightAligned(frame.Data, cursor, 4));
            }
            this.DrcBufferArray = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(array);
        }
    }
}
