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
	public static class IeEnhancedReferenceSignalElement
	{
		// element IeEnhancedReferenceSignalElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field MeasurementThreshold_x100
			formatData.AddField("Measurement Threshold", string.Format("{0:f2}", ie.MeasurementThreshold_x100 / (double)100));

			// field DataMode
			formatData.AddField("DataMode", string.Format("({0}) {1}", ie.DataMode, NORRIRA.Decoder.Text.Pctel.Tables.EnhancedReferenceSignalDataModeTable.Lookup(ie.DataMode)));

			// field OperationalMode
			formatData.AddField("OperationalMode", string.Format("({0}) {1}", ie.OperationalMode, NORRIRA.Decoder.Text.Pctel.Tables.EnhancedReferenceSignalDataModeTable.Lookup(ie.OperationalMode)));

			// field SubbandStartIndex
			formatData.AddField("SubbandStartIndex", ie.SubbandStartIndex);

			// field NumberOfSubbandBlocks
			formatData.AddField("NumberOfSubbandBlocks", ie.NumberOfSubbandBlocks);

			// field SubbandSize
			formatData.AddField("SubbandSize", ie.SubbandSize);

			// field Reserved
			formatData.AddField("Reserved", ie.Reserved);
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalElement ie)
		{
			return "Enhanced Reference Signal";
		}
	}
}
