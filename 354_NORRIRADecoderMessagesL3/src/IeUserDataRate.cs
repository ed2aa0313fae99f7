using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUserDataRate
{
    public Byte Length { get; internal set; }

    public UInt32 rate { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        rate = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
  	}
}

}
