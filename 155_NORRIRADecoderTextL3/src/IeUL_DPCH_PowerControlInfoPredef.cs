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
public static class IeUL_DPCH_PowerControlInfoPredef
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPredef ie, FormatData formatData, TextDecoderContext context)
	{
		string strChoice = string.Empty;
		if (ie._choice_2 == 0) {
			strChoice = "fdd";
		}
		else if (ie._choice_2 == 1) {
			strChoice = "tdd";
		}
		else {
			strChoice = "ERROR Unknown choice";
		}
		formatData.AddField("UL-DPCH-PowerControlInfoPredef", strChoice);
		if (ie.OptionalfddpowerControlAlgorithm != null) {

			formatData.BeginIE("powerControlAlgorithm", IePowerControlAlgorithm.GetValueText(ie.OptionalfddpowerControlAlgorithm));
			ie.OptionalfddpowerControlAlgorithm.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.Optionaltdddpch_ConstantValue != null) {

			formatData.BeginIE("dpch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdddpch_ConstantValue));
			ie.Optionaltdddpch_ConstantValue.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPredef ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_PowerControlInfoPredef ie)
	{
		return "UL_DPCH_PowerControlInfoPredef";
	}
}

} // NORRIRA.Decoder.Text.L3
