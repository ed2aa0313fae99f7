#pragma warning disable 0163
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRemainingCapacityElement
	{
		// element IeRemainingCapacityElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeRemainingCapacityElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field ScanNumber
			formatData.AddField("Scan Number", ie.ScanNumber);

			// field NumberOfSlotsUsed
			formatData.AddField("Number Of Slots Used", ie.NumberOfSlotsUsed);

			// field NumberOfSlotsRemaining
			formatData.AddField("Number Of Slots Remaining", ie.NumberOfSlotsRemaining);
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRemainingCapacityElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRemainingCapacityElement ie)
		{
			return "Remaining Capacity";
		}
	}
}
