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
    public class IeHandoverFromGANCommand
    {
        public byte Length { get; internal set; }

        ReadOnlyCollection<byte> m_hoCommand;
        public ReadOnlyCollection<byte> HoCommand
        {
            get
            {
                if (m_hoCommand == null)
                {
                    m_hoCommand = new ReadOnlyCollection<byte>(new byte[0]);
                }
                return m_hoCommand;
            }
            internal set { m_hoCommand = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // push the bit limit
            cursor.PushBitLimit((int)((Length) * 8));
            try
            {
                // optional has bits left - try to decode the field
                List<byte> tmp_HoCommand = new List<byte>(255);
                for (int i_HoCommand = 0; i_HoCommand < 255 && cursor.BitsLeft > 7; i_HoCommand++)
                {
                    tmp_HoCommand.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                HoCommand = new ReadOnlyCollection<byte>(tmp_HoCommand);
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
        }
    }
}
