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
	public static class IeEnhancedPowerElement
	{
		// element IeEnhancedPowerElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field DataMode
			formatData.AddField("DataMode", string.Format("({0}) {1}", ie.DataMode, NORRIRA.Decoder.Text.Pctel.Tables.ePowerDataModeTable.Lookup(ie.DataMode)));

			// element flags
			formatData.BeginIE(IeEPowerFlags.GetName(ie.flags), IeEPowerFlags.GetValueText(ie.flags));
			IeEPowerFlags.FormatIE(ie.flags, formatData, context);
			formatData.EndIE();

			// element TimingPeriodMark
			formatData.AddField("Timing Period Mark (µs)", string.Format("{0}", ie.TimingPeriodMark*50));

			// element TimingPeriodMarkOffset
			formatData.AddField("Timing Period Mark Offset (µs)", string.Format("{0}", ie.TimingPeriodMarkOffset*50));

			// element MeasurementWindow
			formatData.AddField("Measurement Window (µs)", string.Format("{0}", ie.MeasurementWindow*50));

			// element NumberOfBins
			formatData.AddField("Number of Bins", ie.NumberOfBins);

			// element ResolutionBandwidth
			formatData.AddField("Resolution Bandwidth (kHz)", string.Format("{0}", ie.ResolutionBandwidth*2.5));

			// element FrequencyStepSize
			formatData.AddField("Frequency Step Size (kHz)", string.Format("{0}", ie.FrequencyStepSize*2.5));
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerElement ie)
		{
			return "EnhancedPowerElement";
		}
	}
}
