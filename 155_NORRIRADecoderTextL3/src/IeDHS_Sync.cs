using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDHS_Sync
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDHS_Sync ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDHS_Sync ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			valueText = string.Format("{0}", ie.DHS_Sync);
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDHS_Sync ie)
		{ // Begin GetName
			return "DHS_Sync";
		} // End GetName

		#endregion



	}
}
