namespace NORRIRA.Decoder.Text.L3
{
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeAdditionalUpdateParameters
{
	public static void FormatIE(this Messages.L3.IeAdditionalUpdateParameters ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.AddField("CSMO", string.Format("({0}) {1}", ie.CSMO, AdditionalUpdateParametersCsmoTable.Lookup(ie.CSMO)));
		formatData.AddField("CSMT", string.Format("({0}) {1}", ie.CSMT, AdditionalUpdateParametersCsmtTable.Lookup(ie.CSMT)));
	}
	public static string GetValueText(this Messages.L3.IeAdditionalUpdateParameters ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeAdditionalUpdateParameters ie)
	{
		return "AdditionalUpdateParameters";
	}
}
}
