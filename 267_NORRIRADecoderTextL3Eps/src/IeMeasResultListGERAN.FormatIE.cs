using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMeasResultListGERAN{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN ie, FormatData formatData, TextDecoderContext context)
	{
		string valueText = string.Empty;
		if ( ie._sequence_1 != null ){
			formatData.BeginArray("Members", string.Empty);
			foreach( NORRIRA.Decoder.Messages.L3Eps.IeMeasResultGERAN item in ie._sequence_1 ){
				formatData.BeginArrayItem(valueText);
				NORRIRA.Decoder.Text.L3Eps.IeMeasResultGERAN.FormatIE(item, formatData, context);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultListGERAN ie){
		return "Members";
	}
}
}
