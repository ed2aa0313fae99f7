using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRAB_InformationSetup_r8
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r8 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("rab-Info", NORRIRA.Decoder.Text.L3.IeRAB_Info_r7.GetValueText(ie.rab_Info));
		NORRIRA.Decoder.Text.L3.IeRAB_Info_r7.FormatIE(ie.rab_Info, formatData, context);
		formatData.EndIE();

		if (ie.Optionalcs_HSPA_Information != null)
		{
			formatData.BeginIE("cs-HSPA-Information", NORRIRA.Decoder.Text.L3.IeCS_HSPA_Information.GetValueText(ie.Optionalcs_HSPA_Information));
			NORRIRA.Decoder.Text.L3.IeCS_HSPA_Information.FormatIE(ie.Optionalcs_HSPA_Information, formatData, context);
			formatData.EndIE();
		}

		if (ie.Optionalrab_InfoReplace != null)
		{
			formatData.BeginIE("rab-InfoReplace", NORRIRA.Decoder.Text.L3.IeRAB_InfoReplace.GetValueText(ie.Optionalrab_InfoReplace));
			NORRIRA.Decoder.Text.L3.IeRAB_InfoReplace.FormatIE(ie.Optionalrab_InfoReplace, formatData, context);
			formatData.EndIE();
		}

		formatData.BeginIE("rb-InformationSetupList", NORRIRA.Decoder.Text.L3.IeRB_InformationSetupList_r8.GetValueText(ie.rb_InformationSetupList));
		NORRIRA.Decoder.Text.L3.IeRB_InformationSetupList_r8.FormatIE(ie.rb_InformationSetupList, formatData, context);
		formatData.EndIE();
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r8 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r8 ie)
	{
		return "RAB_InformationSetup_r8";
	}
}
}
