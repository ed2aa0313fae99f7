using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTDD_Config{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config ie, FormatData formatData, TextDecoderContext context)
	{
		string valueText = string.Empty;
		if ( ie.subframeAssignment == 0 ){
			valueText = "sa0";
		}
		else if ( ie.subframeAssignment == 1 ){
			valueText = "sa1";
		}
		else if ( ie.subframeAssignment == 2 ){
			valueText = "sa2";
		}
		else if ( ie.subframeAssignment == 3 ){
			valueText = "sa3";
		}
		else if ( ie.subframeAssignment == 4 ){
			valueText = "sa4";
		}
		else if ( ie.subframeAssignment == 5 ){
			valueText = "sa5";
		}
		else if ( ie.subframeAssignment == 6 ){
			valueText = "sa6";
		}
		else{
			valueText = "unknown";
		}
		formatData.AddField("subframeAssignment",
		valueText);
		string valueText2 = string.Empty;
		if ( ie.specialSubframePatterns == 0 ){
			valueText2 = "ssp0";
		}
		else if ( ie.specialSubframePatterns == 1 ){
			valueText2 = "ssp1";
		}
		else if ( ie.specialSubframePatterns == 2 ){
			valueText2 = "ssp2";
		}
		else if ( ie.specialSubframePatterns == 3 ){
			valueText2 = "ssp3";
		}
		else if ( ie.specialSubframePatterns == 4 ){
			valueText2 = "ssp4";
		}
		else if ( ie.specialSubframePatterns == 5 ){
			valueText2 = "ssp5";
		}
		else if ( ie.specialSubframePatterns == 6 ){
			valueText2 = "ssp6";
		}
		else if ( ie.specialSubframePatterns == 7 ){
			valueText2 = "ssp7";
		}
		else if ( ie.specialSubframePatterns == 8 ){
			valueText2 = "ssp8";
		}
		else{
			valueText2 = "unknown";
		}
		formatData.AddField("specialSubframePatterns",
		valueText2);
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTDD_Config ie){
		return "IeTDD_Config";
	}
}
}
