using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains information about paging on HS-DSCH (i.e. 1.28 Mcps TDD only).
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IePICH_ForHSDPASupportedPaging_TDD128
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging_TDD128 ie, FormatData formatData, TextDecoderContext context)
	{
		string strChoice = string.Empty;
		if (ie._choice_2 == 0) {
			strChoice = "implicit";
		}
		else if (ie._choice_2 == 1) {
			strChoice = "explicit";
		}
		else {
			strChoice = "ERROR Unknown choice";
		}
		formatData.AddField("PICH-ForHSDPASupportedPaging-TDD128", strChoice);
		if (ie.Optionalimplicit_ != null && ie.Optionalimplicit_.OptionaloccurrenceSequenceNumberOfPICH != null) {
			formatData.BeginIE("occurrenceSequenceNumberOfPICH", IeOccurrenceSequenceNumberOfPICH.GetValueText(ie.Optionalimplicit_.OptionaloccurrenceSequenceNumberOfPICH));
			ie.Optionalimplicit_.OptionaloccurrenceSequenceNumberOfPICH.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.Optionalexplicit_kwd != null) {

			formatData.BeginIE("explicit", IePICH_Info_LCR_r4.GetValueText(ie.Optionalexplicit_kwd));
			ie.Optionalexplicit_kwd.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging_TDD128 ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IePICH_ForHSDPASupportedPaging_TDD128 ie)
	{
		return "PICH_ForHSDPASupportedPaging_TDD128";
	}
}

} // NORRIRA.Decoder.Text.L3
