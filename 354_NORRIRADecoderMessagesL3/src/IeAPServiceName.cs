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
    public class IeAPServiceName
    {
        public byte Length { get; internal set; }

        public byte Type { get; internal set; }

        public ReadOnlyCollection<byte> OptionalvData { get; internal set; }

        public ReadOnlyCollection<byte> OptionalcData { get; internal set; }

        public ReadOnlyCollection<byte> OptionaluData { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Type = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // push the bit limit
            cursor.PushBitLimit((int)((Length - 1) * 8));
            try
            {
                if (this.Type == 0x01)
                {
                    // optional has bits left - try to decode the field
                    List<byte> tmp_OptionalvData = new List<byte>(255);
                    for (int i_OptionalvData = 0; i_OptionalvData < 255 && cursor.BitsLeft > 7; i_OptionalvData++)
                    {
                        tmp_OptionalvData.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalvData = new ReadOnlyCollection<byte>(tmp_OptionalvData);
                }
                else if (this.Type == 0x02)
                {
                    // optional has bits left - try to decode the field
                    List<byte> tmp_OptionalcData = new List<byte>(255);
                    for (int i_OptionalcData = 0; i_OptionalcData < 255 && cursor.BitsLeft > 7; i_OptionalcData++)
                    {
                        tmp_OptionalcData.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalcData = new ReadOnlyCollection<byte>(tmp_OptionalcData);
                }

                else
                {
                    // optional has bits left - try to decode the field
                    List<byte> tmp_OptionaluData = new List<byte>(255);
                    for (int i_OptionaluData = 0; i_OptionaluData < 255 && cursor.BitsLeft > 7; i_OptionaluData++)
                    {
                        tmp_OptionaluData.Add((byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionaluData = new ReadOnlyCollection<byte>(tmp_OptionaluData);
                }
            }
            finally
            {
                // pop the bit limit
                cursor.PopBitLimit();
            }
        }
    }
}
