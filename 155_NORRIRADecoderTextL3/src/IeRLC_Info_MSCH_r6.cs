using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRLC_Info_MSCH_r6
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_MSCH_r6 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
string fieldValueText = string.Empty;
fieldValueText = string.Format("{0}", Tables.DL_UM_RLC_LI_sizeTable.Lookup(ie.dl_UM_RLC_LI_size));
	formatData.AddField("dl-UM-RLC-LI-size", fieldValueText);

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_MSCH_r6 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_MSCH_r6 ie)
		{ // Begin GetName
			return "RLC_Info_MSCH_r6";
		} // End GetName

		#endregion



	}
}
