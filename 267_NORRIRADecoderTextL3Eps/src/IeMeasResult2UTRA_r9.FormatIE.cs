using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMeasResult2UTRA_r9{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2UTRA_r9 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("carrierFreq-r9",
		NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq_r9));
		NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq_r9, formatData, context);
		formatData.EndIE();
		formatData.BeginIE("measResultList-r9",
		NORRIRA.Decoder.Text.L3Eps.IeMeasResultListUTRA.GetValueText(ie.measResultList_r9));
		NORRIRA.Decoder.Text.L3Eps.IeMeasResultListUTRA.FormatIE(ie.measResultList_r9, formatData, context);
		formatData.EndIE();
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2UTRA_r9 ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResult2UTRA_r9 ie){
		return "IeMeasResult2UTRA_r9";
	}
}
}
