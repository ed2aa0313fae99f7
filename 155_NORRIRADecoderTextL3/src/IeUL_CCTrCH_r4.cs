using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains information on TFCS, UL power target, slot and channelisation code.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUL_CCTrCH_r4
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCH_r4 ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.Optionaltfcs_ID != null) {

			formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
			ie.Optionaltfcs_ID.FormatIE(formatData, context);
			formatData.EndIE();
		}
		formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.ul_TargetSIR));
		ie.ul_TargetSIR.FormatIE(formatData, context);
		formatData.EndIE();
		formatData.BeginIE("timeInfo", IeTimeInfo.GetValueText(ie.timeInfo));
		ie.timeInfo.FormatIE(formatData, context);
		formatData.EndIE();
		if (ie.OptionalcommonTimeslotInfo != null) {

			formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
			ie.OptionalcommonTimeslotInfo.FormatIE(formatData, context);
			formatData.EndIE();
		}
		string strChoice = string.Empty;
		if (ie._choice_2 == 0) {
			strChoice = "tdd384";
		}
		else if (ie._choice_2 == 1) {
			strChoice = "tdd128";
		}
		else {
			strChoice = "ERROR Unknown choice";
		}
		formatData.AddField("tddOption", strChoice);
		if (ie.Optionaltdd384 != null && ie.Optionaltdd384.Optionalul_CCTrCH_TimeslotsCodes != null) {
			formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", IeUplinkTimeslotsCodes.GetValueText(ie.Optionaltdd384.Optionalul_CCTrCH_TimeslotsCodes));
			ie.Optionaltdd384.Optionalul_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.Optionaltdd128 != null && ie.Optionaltdd128.Optionalul_CCTrCH_TimeslotsCodes != null) {

			formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", IeUplinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionaltdd128.Optionalul_CCTrCH_TimeslotsCodes));
			ie.Optionaltdd128.Optionalul_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCH_r4 ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CCTrCH_r4 ie)
	{
		return "UL_CCTrCH_r4";
	}
}

} // NORRIRA.Decoder.Text.L3
