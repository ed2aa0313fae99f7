using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  This information element indicates the measured results on the serving cell.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeLoggedMeasServingCellMeas_TDD128
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_TDD128 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("cellIdentity", IeCellIdentity.GetValueText(ie.cellIdentity));
		ie.cellIdentity.FormatIE(formatData, context);
		formatData.EndIE();
		formatData.BeginIE("primaryCCPCH-RSCP", IePrimaryCCPCH_RSCP.GetValueText(ie.primaryCCPCH_RSCP));
		ie.primaryCCPCH_RSCP.FormatIE(formatData, context);
		formatData.EndIE();
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_TDD128 ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasServingCellMeas_TDD128 ie)
	{
		return "LoggedMeasServingCellMeas_TDD128";
	}
}

} // NORRIRA.Decoder.Text.L3
