using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_DGANSSCorrections_r9
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_DGANSSCorrections_r9 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
	formatData.AddField("dganssreferencetime", ie.dganssreferencetime);
	formatData.BeginIE("dganssInfoList", NORRIRA.Decoder.Text.L3.IeDGANSSInfoList_r9.GetValueText(ie.dganssInfoList));
	NORRIRA.Decoder.Text.L3.IeDGANSSInfoList_r9.FormatIE(ie.dganssInfoList, formatData, context);
	formatData.EndIE();

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_DGANSSCorrections_r9 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_DGANSSCorrections_r9 ie)
		{ // Begin GetName
			return "UE_Positioning_DGANSSCorrections_r9";
		} // End GetName

		#endregion



	}
}
