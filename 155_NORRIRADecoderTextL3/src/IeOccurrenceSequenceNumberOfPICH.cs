using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOccurrenceSequenceNumberOfPICH
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOccurrenceSequenceNumberOfPICH ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// OccurrenceSequenceNumberOfPICH
			// INTEGER (1..8)
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOccurrenceSequenceNumberOfPICH ie)
		{
			string value = string.Empty;
			// File: OccurrenceSequenceNumberOfPICH.GetValueText.sl
			// Generate value string for non-enumeration INTEGER (1..8)
			value = string.Format("{0}", ie.OccurrenceSequenceNumberOfPICH);
			return value;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOccurrenceSequenceNumberOfPICH ie)
		{
			return "OccurrenceSequenceNumberOfPICH";
		}
	}
}
