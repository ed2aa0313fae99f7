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
    public class IeRlcMacMessage
    {
        public byte Length { get; internal set; }

        ReadOnlyCollection<byte> m_msg;
        public ReadOnlyCollection<byte> msg
        {
            get
            {
                if (m_msg == null)
                {
                    m_msg = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_msg;
            }
            internal set { m_msg = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // push the bit limit
            cursor.PushBitLimit((int)((Length) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<byte> tmp_msg = new List<byte>(255);
                for (int i_msg = 0; i_msg < 255 && cursor.BitsLeft > 7; i_msg++)
                {
                    tmp_msg.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                msg = new ReadOnlyCollection<byte>(tmp_msg);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
        }
    }
}
