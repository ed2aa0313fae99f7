using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePhysCellIdRange{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("start", NORRIRA.Decoder.Text.L3Eps.IePhysCellId.GetValueText(ie.start));
		NORRIRA.Decoder.Text.L3Eps.IePhysCellId.FormatIE(ie.start, formatData, context);
        formatData.EndIE();
		if ( ie.Optionalrange_ != null ){
			string valueText = string.Empty;
			if ( ie.Optionalrange_.range_ == 0 ){
				valueText = "n4";
			}
			else if ( ie.Optionalrange_.range_ == 1 ){
				valueText = "n8";
			}
			else if ( ie.Optionalrange_.range_ == 2 ){
				valueText = "n12";
			}
			else if ( ie.Optionalrange_.range_ == 3 ){
				valueText = "n16";
			}
			else if ( ie.Optionalrange_.range_ == 4 ){
				valueText = "n24";
			}
			else if ( ie.Optionalrange_.range_ == 5 ){
				valueText = "n32";
			}
			else if ( ie.Optionalrange_.range_ == 6 ){
				valueText = "n48";
			}
			else if ( ie.Optionalrange_.range_ == 7 ){
				valueText = "n64";
			}
			else if ( ie.Optionalrange_.range_ == 8 ){
				valueText = "n84";
			}
			else if ( ie.Optionalrange_.range_ == 9 ){
				valueText = "n96";
			}
			else if ( ie.Optionalrange_.range_ == 10 ){
				valueText = "n128";
			}
			else if ( ie.Optionalrange_.range_ == 11 ){
				valueText = "n168";
			}
			else if ( ie.Optionalrange_.range_ == 12 ){
				valueText = "n252";
			}
			else if ( ie.Optionalrange_.range_ == 13 ){
				valueText = "n504";
			}
			else if ( ie.Optionalrange_.range_ == 14 ){
				valueText = "spare2";
			}
			else if ( ie.Optionalrange_.range_ == 15 ){
				valueText = "spare1";
			}
			else{
				valueText = "unknown";
			}
			formatData.AddField("range_",
			valueText);
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdRange ie){
		return "IePhysCellIdRange";
	}
}
}
