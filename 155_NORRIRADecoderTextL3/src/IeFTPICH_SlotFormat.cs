using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFTPICH_SlotFormat
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFTPICH_SlotFormat ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFTPICH_SlotFormat ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			valueText = string.Format("{0}", ie.FTPICH_SlotFormat);
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFTPICH_SlotFormat ie)
		{ // Begin GetName
			return "FTPICH_SlotFormat";
		} // End GetName

		#endregion



	}
}
