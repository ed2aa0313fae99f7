using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMAC_renbebex_AddReconfReordQ_List_r9
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_List_r9 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE

string fieldValueText = string.Empty;
if(ie._sequence_1 != null){
	formatData.BeginArray("MAC-renbebex-AddReconfReordQ-List-r9", "");
	foreach(NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_r9 value in ie._sequence_1){
		fieldValueText = "";
		formatData.BeginArrayItem(fieldValueText);
		NORRIRA.Decoder.Text.L3.IeMAC_renbebex_AddReconfReordQ_r9.FormatIE(value, formatData, context);
		formatData.EndArrayItem();
	}
	formatData.EndArray();
}

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_List_r9 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_List_r9 ie)
		{ // Begin GetName
			return "MAC_renbebex_AddReconfReordQ_List_r9";
		} // End GetName

		#endregion



	}
}
