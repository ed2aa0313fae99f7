using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Cdma
{
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeGcsna1xParameters
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParameters ie, FormatData formatData, TextDecoderContext context){formatData.AddField(NORRIRA.Decoder.Properties.Resources.UnsolicitedMessage, ie.UnsolicitedMessage);formatData.AddField(NORRIRA.Decoder.Properties.Resources.GcsnaMessageSequence, ie.MessageSequence);formatData.BeginIE(NORRIRA.Decoder.Properties.Resources.Cdma2000Parameters,SharedUtility.IeHexString_8bit.GetValueText(ie.Cdma2000Parameters));SharedUtility.IeHexString_8bit.FormatIE(ie.Cdma2000Parameters, formatData, context);formatData.EndIE();}	public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParameters ie){return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParameters ie){return "Gcsna 1x Parameters";}
}
}
