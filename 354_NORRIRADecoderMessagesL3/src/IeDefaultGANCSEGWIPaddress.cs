using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDefaultGANCSEGWIPaddress
{
    public IeTvpGanIpAddress adr { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        var instance = new IeTvpGanIpAddress();

        instance.Decode(frame, cursor, context);

        adr = instance;
  	}
}

}
