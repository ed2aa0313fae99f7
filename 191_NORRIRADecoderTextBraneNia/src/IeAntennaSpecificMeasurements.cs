using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntennaSpecificMeasurements
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaSpecificMeasurements ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			formatData.AddField("Number Of Antennas", ie.NumberOfAntennas);

			var index = string.Empty;
			if (ie.Cells != null) {
				formatData.BeginArray("Cells", string.Empty);
				foreach (var item in ie.Cells) {
					formatData.BeginArrayItem(index);
					formatData.BeginIE("R0T0", IeAntennaMeasurement.GetValueText(item.R0T0));
					item.R0T0.FormatIE(formatData, context);
					formatData.EndIE();
					formatData.BeginIE("R1T0", IeAntennaMeasurement.GetValueText(item.R1T0));
					item.R1T0.FormatIE(formatData, context);
					formatData.EndIE();
					formatData.BeginIE("R0T1", IeAntennaMeasurement.GetValueText(item.R0T1));
					item.R0T1.FormatIE(formatData, context);
					formatData.EndIE();
					formatData.BeginIE("R1T1", IeAntennaMeasurement.GetValueText(item.R1T1));
					item.R1T1.FormatIE(formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaSpecificMeasurements ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAntennaSpecificMeasurements ie) {
			return "Antenna Specific Measurements";
		}
	}
}
