using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeResetIndicator
{
    public Byte Length { get; internal set; }

    public Byte Spare { get; internal set; }

    public Byte RI { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

        RI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
  	}
}

}
