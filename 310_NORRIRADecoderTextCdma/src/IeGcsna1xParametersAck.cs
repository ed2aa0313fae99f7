using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGcsna1xParametersAck
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParametersAck ie, FormatData formatData, TextDecoderContext context){formatData.AddField(NORRIRA.Decoder.Properties.Resources.GcsnaMessageSequence, ie.MessageSequence);}	public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParametersAck ie){return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParametersAck ie){return "Gcsna 1x Parameters Ack";}
}
}
