namespace NORRIRA.Decoder.Text.Pctel
{
	using System;
	using System.Text;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IePowerAnalysisElement
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisElement ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalDataMode != null)
			{
				formatData.BeginIE(ie.OptionalDataMode.GetName(), ie.OptionalDataMode.GetValueText());

				ie.OptionalDataMode.FormatIE(formatData, context);

				formatData.EndIE();
			}

			if (ie.OptionalTimeRange != null)
			{
				formatData.BeginIE(ie.OptionalTimeRange.GetName(), string.Format("Time Range {0}",ie.OptionalTimeRange.Value));
				ie.OptionalTimeRange.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalTimeResolution != null)
			{
				formatData.BeginIE(ie.OptionalTimeResolution.GetName(), string.Format("Time Resolution {0}",ie.OptionalTimeResolution.Value));
				ie.OptionalTimeResolution.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalTimeOffset != null)
			{
				formatData.BeginIE(ie.OptionalTimeOffset.GetName(), string.Format("Time Offset {0}",ie.OptionalTimeOffset.Value));
				ie.OptionalTimeOffset.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalFrequencyRange != null)
			{
				formatData.BeginIE(ie.OptionalFrequencyRange.GetName(), string.Format("Frequency Range {0}",ie.OptionalFrequencyRange.Value));
				ie.OptionalFrequencyRange.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalFrequencyResolution != null)
			{
				formatData.BeginIE(ie.OptionalFrequencyResolution.GetName(), string.Format("Frequency Resolution {0}",ie.OptionalFrequencyResolution.Value));
				ie.OptionalFrequencyResolution.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalFrequencyOffset != null)
			{
				formatData.BeginIE(ie.OptionalFrequencyOffset.GetName(), string.Format("FrequencyOffset {0}",ie.OptionalFrequencyOffset.Value));
				ie.OptionalFrequencyOffset.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisElement ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisElement ie)
		{
			return "Power Analysis Element";
		}
	}
}
