using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Consists of information related to ul dpch power control information.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeUL_DPCH_PowerControlInfoPostTDD
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostTDD ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.ul_TargetSIR));
		ie.ul_TargetSIR.FormatIE(formatData, context);
		formatData.EndIE();
		formatData.BeginIE("ul-TimeslotInterference", IeTDD_UL_Interference.GetValueText(ie.ul_TimeslotInterference));
		ie.ul_TimeslotInterference.FormatIE(formatData, context);
		formatData.EndIE();
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostTDD ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPostTDD ie)
	{
		return "UL_DPCH_PowerControlInfoPostTDD";
	}
}

} // NORRIRA.Decoder.Text.L3
