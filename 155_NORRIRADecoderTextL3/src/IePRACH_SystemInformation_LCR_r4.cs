using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
/// <summary>
///  Contains the information on PRACH parameters.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IePRACH_SystemInformation_LCR_r4
{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("prach-RACH-Info-LCR", IePRACH_RACH_Info_LCR_r4.GetValueText(ie.prach_RACH_Info_LCR));
		ie.prach_RACH_Info_LCR.FormatIE(formatData, context);
		formatData.EndIE();
		if (ie.Optionalrach_TransportFormatSet_LCR != null) {

			formatData.BeginIE("rach-TransportFormatSet-LCR", IeTransportFormatSet_LCR.GetValueText(ie.Optionalrach_TransportFormatSet_LCR));
			ie.Optionalrach_TransportFormatSet_LCR.FormatIE(formatData, context);
			formatData.EndIE();
		}
		if (ie.Optionalprach_Partitioning_LCR != null) {

			formatData.BeginIE("prach-Partitioning-LCR", IePRACH_Partitioning_LCR_r4.GetValueText(ie.Optionalprach_Partitioning_LCR));
			ie.Optionalprach_Partitioning_LCR.FormatIE(formatData, context);
			formatData.EndIE();
		}
	}


	public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation_LCR_r4 ie)
	{
		return string.Empty;
	}

	public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation_LCR_r4 ie)
	{
		return "PRACH_SystemInformation_LCR_r4";
	}
}

} // NORRIRA.Decoder.Text.L3
