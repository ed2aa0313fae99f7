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
public static class IeAuthenticationResponseParameter
{
	public static void FormatIE(this Messages.L3.IeAuthenticationResponseParameter ie, FormatData formatData, TextDecoderContext context)
	{
	}
	public static string GetValueText(this Messages.L3.IeAuthenticationResponseParameter ie)
	{
		string tempString = string.Empty;
		tempString=string.Format("{0:X8}",ie.SresValue);
		return tempString;
	}
	public static string GetName(this Messages.L3.IeAuthenticationResponseParameter ie)
	{
		return "Authentication Response parameter (Hex)";
	}
}
}
