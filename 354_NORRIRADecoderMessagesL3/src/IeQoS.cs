using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQoS
{
    public Byte Length { get; internal set; }

    public Byte Spare { get; internal set; }

    public Byte RLC_MODE { get; internal set; }

    public Byte RADIO_PRIORITY { get; internal set; }

    public Byte PEAK_THROUGHPUT_CLASS { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        RADIO_PRIORITY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

        PEAK_THROUGHPUT_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
  	}
}

}
