using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeIRAT_ParametersCDMA2000_v1130{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_v1130 ie, FormatData formatData, TextDecoderContext context)
	{
		if ( ie.Optionalcdma2000_NW_Sharing_r11 != null ){
			formatData.BeginIE("cdma2000-NW-Sharing-r11", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalcdma2000_NW_Sharing_r11));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalcdma2000_NW_Sharing_r11, formatData, context);
			formatData.EndIE();
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_v1130 ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_v1130 ie){
		return "IeIRAT_ParametersCDMA2000_v1130";
	}
}
}
