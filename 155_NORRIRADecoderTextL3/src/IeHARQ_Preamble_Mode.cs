using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHARQ_Preamble_Mode
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHARQ_Preamble_Mode ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// HARQ-Preamble-Mode
			// INTEGER (0..1)
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHARQ_Preamble_Mode ie)
		{
			string value = string.Empty;
			// File: HARQ-Preamble-Mode.GetValueText.sl
			// Generate value string for non-enumeration INTEGER (0..1)
			value = string.Format("{0}", ie.HARQ_Preamble_Mode);
			return value;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHARQ_Preamble_Mode ie)
		{
			return "HARQ_Preamble_Mode";
		}
	}
}
