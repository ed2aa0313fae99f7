using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  This IE includes the information elements received from the SIB11 in 
///   BCCH and measured results requirements.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeInterFreqCellInfoSI_List_HCS_ECN0_LCR
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_ECN0_LCR ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.OptionalremovedInterFreqCellList != null) {

			formatData.BeginIE("removedInterFreqCellList", IeRemovedInterFreqCellList.GetValueText(ie.OptionalremovedInterFreqCellList));
			ie.OptionalremovedInterFreqCellList.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.OptionalnewInterFreqCellList != null) {

			formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4.GetValueText(ie.OptionalnewInterFreqCellList));
			ie.OptionalnewInterFreqCellList.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_ECN0_LCR ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_HCS_ECN0_LCR ie)
	{
		return "InterFreqCellInfoSI_List_HCS_ECN0_LCR";
	}
}

} // NORRIRA.Decoder.Text.L3
