using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/* == EPDCCH-SetConfigToReleaseList-r11 Format == */
	/// <summary>
	/// Formats IeEPDCCH_SetConfigToReleaseList_r11.
	/// </summary>
	/// <returns>No return value.</returns>
	/// <param name="ie">IE to format.</param>
	/// <param name="formatData">FormatData object to store formatting data.</param>
	/// <param name="context">TextDecoderContext object to store decode data.</param>
	/// <remarks>Generated from L3Eps format messages.</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEPDCCH_SetConfigToReleaseList_r11
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
	    {
	        string epdcch_SetConfigIdText = string.Empty;
	        if (ie._sequence_1 != null) {
	            formatData.BeginArray("epdcch-SetConfigId-r11", string.Empty);
	                foreach (NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigId_r11 ie_sequence_1_item in ie._sequence_1) {
	                    epdcch_SetConfigIdText = String.Format("{0}", ie_sequence_1_item.EPDCCH_SetConfigId_r11);
	                    formatData.BeginArrayItem(epdcch_SetConfigIdText);
	                    formatData.EndArrayItem();
	                }
	            formatData.EndArray();
	        }
	    }
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigToReleaseList_r11 ie)
	    {
	        return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigToReleaseList_r11 ie)
	    {
	        return "EPDCCH-SetConfigToReleaseList-r11";
	    }
	}
}
