using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/* == CQI-ReportBoth-r11 Format == */
	/// <summary>
	/// Formats IeCQI_ReportBoth_r11.
	/// </summary>
	/// <returns>No return value.</returns>
	/// <param name="ie">IE to format.</param>
	/// <param name="formatData">FormatData object to store formatting data.</param>
	/// <param name="context">TextDecoderContext object to store decode data.</param>
	/// <remarks>Generated from L3Eps format messages.</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCQI_ReportBoth_r11
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportBoth_r11 ie, FormatData formatData, TextDecoderContext context)
	    {
	        if (ie.Optionalcsi_IM_ConfigToReleaseList_r11 != null) {
	            formatData.BeginIE("csi-IM-ConfigToReleaseList-r11", IeCSI_IM_ConfigToReleaseList_r11.GetValueText(ie.Optionalcsi_IM_ConfigToReleaseList_r11));
	                IeCSI_IM_ConfigToReleaseList_r11.FormatIE(ie.Optionalcsi_IM_ConfigToReleaseList_r11, formatData, context);
	            formatData.EndIE();
	        }
	        if (ie.Optionalcsi_IM_ConfigToAddModList_r11 != null) {
	            formatData.BeginIE("csi-IM-ConfigToAddModList-r11", IeCSI_IM_ConfigToAddModList_r11.GetValueText(ie.Optionalcsi_IM_ConfigToAddModList_r11));
	                IeCSI_IM_ConfigToAddModList_r11.FormatIE(ie.Optionalcsi_IM_ConfigToAddModList_r11, formatData, context);
	            formatData.EndIE();
	        }
	        if (ie.Optionalcsi_ProcessToReleaseList_r11 != null) {
	            formatData.BeginIE("csi-ProcessToReleaseList-r11", IeCSI_ProcessToReleaseList_r11.GetValueText(ie.Optionalcsi_ProcessToReleaseList_r11));
	                IeCSI_ProcessToReleaseList_r11.FormatIE(ie.Optionalcsi_ProcessToReleaseList_r11, formatData, context);
	            formatData.EndIE();
	        }
	        if (ie.Optionalcsi_ProcessToAddModList_r11 != null) {
	            formatData.BeginIE("csi-ProcessToAddModList-r11", IeCSI_ProcessToAddModList_r11.GetValueText(ie.Optionalcsi_ProcessToAddModList_r11));
	                IeCSI_ProcessToAddModList_r11.FormatIE(ie.Optionalcsi_ProcessToAddModList_r11, formatData, context);
	            formatData.EndIE();
	        }
	    }
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportBoth_r11 ie)
	    {
	        return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportBoth_r11 ie)
	    {
	        return "CQI-ReportBoth-r11";
	    }
	}
}
