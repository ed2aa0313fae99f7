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
using IeDummyIE = NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeLsaIdentifier
{
	public static void FormatIE(this Messages.L3.IeLsaIdentifier ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.OptionalNoLsaAvailible != null)
		{
			formatData.BeginIE("Localised Service Area (LSA) : The MS has moved to an area where there is no LSA available for the MS",IeDummyIE.GetValueText(ie.OptionalNoLsaAvailible));
			IeDummyIE.FormatIE(ie.OptionalNoLsaAvailible,formatData,context);
			formatData.EndIE();
		}
		if (ie.OptionalLSA !=null)
		{
			formatData.AddField("Localised Service Area (LSA)",string.Format("{0} (Hex 0x{1:X6})", ie.OptionalLSA.lsa, ie.OptionalLSA.lsa));		}
	}
	public static string GetValueText(this Messages.L3.IeLsaIdentifier ie)
	{
		return string.Empty;
	}
	public static string GetName(this Messages.L3.IeLsaIdentifier ie)
	{
		return "LSA Identifier";
	}
}
}
