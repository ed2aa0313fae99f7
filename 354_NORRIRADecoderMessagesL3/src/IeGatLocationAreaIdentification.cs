using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGatLocationAreaIdentification
{
    public Byte Length { get; internal set; }

    public IeLocationAreaIdentification LAI { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        var instance = new IeLocationAreaIdentification();

        instance.Decode(frame, cursor, context);

        LAI = instance;
  	}
}

}
