using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTDD_UL_Interference
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTDD_UL_Interference ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTDD_UL_Interference ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			valueText = string.Format("{0}", ie.TDD_UL_Interference);
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTDD_UL_Interference ie)
		{ // Begin GetName
			return "TDD_UL_Interference";
		} // End GetName

		#endregion



	}
}
