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
public static class IeAuthenticationResponseParameterExtension
{
	public static void FormatIE(this Messages.L3.IeAuthenticationResponseParameterExtension ie, FormatData formatData, TextDecoderContext context)
	{
		StringBuilder tempStringBuilder = new StringBuilder();
		if (ie.RES != null)
		{
			foreach(byte item in ie.RES)
			{
				tempStringBuilder.Append(string.Format("{0:X2}",item));
			}
		}
		string ieText = tempStringBuilder.ToString();
		if (ie.RES != null)
		{
			formatData.BeginArray("RES (Hex)",ieText);
			formatData.EndArray();
		}
	}
	public static string GetValueText(this Messages.L3.IeAuthenticationResponseParameterExtension ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeAuthenticationResponseParameterExtension ie)
	{
		return "Authentication Response parameter (extension)";
	}
}
}
