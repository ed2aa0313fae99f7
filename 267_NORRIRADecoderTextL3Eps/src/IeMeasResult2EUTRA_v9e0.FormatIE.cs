using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMeasResult2EUTRA_v9e0{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0 ie, FormatData formatData, TextDecoderContext context)
	{
		if ( ie.OptionalcarrierFreq_v9e0 != null ){
			formatData.BeginIE("carrierFreq_v9e0", NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalcarrierFreq_v9e0));
			NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalcarrierFreq_v9e0, formatData, context);
			formatData.EndIE();
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0 ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2EUTRA_v9e0 ie){
		return "IeMeasResult2EUTRA_v9e0";
	}
}
}
