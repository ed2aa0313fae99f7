using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using V = NORRIRA.Decoder.Messages.BraneNia;
using T = NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeConnectedModeMeasurements
	{
		public static void FormatIE(this V.IeConnectedModeMeasurements ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);

			string rsrpCalculationText = string.Empty;
			if (ie.RSRP == -128)
				rsrpCalculationText = "[Blank]";
			else
				rsrpCalculationText = string.Format("{0} dBm", ie.RSRP - 141);
			formatData.AddField("RSRP", rsrpCalculationText);

			string rsrqCalculationText = string.Empty;
			if (ie.RSRQ == -128)
				rsrqCalculationText = "[Blank]";
			else
				rsrqCalculationText = string.Format("{0} dB", (ie.RSRQ - 40) / 2.0d);
			formatData.AddField("RSRQ", rsrqCalculationText);
		}

		public static string GetValueText(this V.IeConnectedModeMeasurements ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeConnectedModeMeasurements ie)
		{
			return "Connected Mode Measurements";
		}
	}
}
