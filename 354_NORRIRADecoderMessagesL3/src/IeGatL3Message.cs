using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeGatL3Message
    {
        public IeGanLength1_2 len { get; internal set; }

        ReadOnlyCollection<byte> m_data;
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null)
                {
                    m_data = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_data;
            }
            internal set { m_data = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeGanLength1_2 len_tmp = new IeGanLength1_2();
            len_tmp.Decode(frame, cursor, context);
            len = len_tmp;

            // push the bit limit
            cursor.PushBitLimit((int)((len.Length) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<byte> tmp_Data = new List<byte>(2048);
                for (int i_Data = 0; i_Data < 2048 && cursor.BitsLeft > 7; i_Data++)
                {
                    tmp_Data.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Data = new ReadOnlyCollection<byte>(tmp_Data);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
        }
    }
}
