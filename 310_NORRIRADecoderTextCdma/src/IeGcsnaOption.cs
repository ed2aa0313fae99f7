using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGcsnaOption
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaOption ie, FormatData formatData, TextDecoderContext context){formatData.AddField(NORRIRA.Decoder.Properties.Resources.GcsnaClass, ie.GcsnaClass);formatData.AddField(NORRIRA.Decoder.Properties.Resources.GcsnaClassRevision, ie.GcsnaClassRevision);}
	public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaOption ie){return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGcsnaOption ie){return "Gcsna Option";}
}
}
