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
public static class IeAuthenticationParameterAUTN
{
	public static void FormatIE(this Messages.L3.IeAuthenticationParameterAUTN ie, FormatData formatData, TextDecoderContext context)
	{
		string tempString = string.Empty;
		if (ie.AUTNValues != null)
		{
			formatData.BeginArray("AUTN (Hex)",string.Empty);
			foreach(byte item in ie.AUTNValues)
			{
				tempString = string.Format("0x{0:X2}",item);
				formatData.BeginArrayItem(tempString);
				formatData.EndArrayItem();
		}
			formatData.EndArray();
		}
	}
	public static string GetValueText(this Messages.L3.IeAuthenticationParameterAUTN ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeAuthenticationParameterAUTN ie)
	{
		return "Authentication parameter AUTN";
	}
}
}
