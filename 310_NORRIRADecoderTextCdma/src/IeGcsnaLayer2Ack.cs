using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGcsnaLayer2Ack
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaLayer2Ack ie, FormatData formatData, TextDecoderContext context){formatData.AddField(NORRIRA.Decoder.Properties.Resources.AckSequence, ie.AckSequence);}	public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaLayer2Ack ie){return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaLayer2Ack ie){return "Gcsna Layer2 Ack";}
}
}
