using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRepeatedEutranNeighborCellsStruct
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct ie, FormatData formatData, TextDecoderContext context)
		{
			string fieldName = string.Empty;
			if (ie.Channels != null)
			{
				formatData.BeginArray("Channels", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct.ChannelsElement element in ie.Channels)
				{
					formatData.BeginArrayItem(fieldName);
					formatData.AddField("EARFCN", element.EARFCN);
					var MeasurementBandwidth = element.OptionalMeasurementBandwidth;
					if (MeasurementBandwidth != null)
					{
						formatData.AddField("MeasurementBandwidth", element.OptionalMeasurementBandwidth);
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			var EUTRAN_PRIORITY = ie.OptionalEUTRAN_PRIORITY;
			if (EUTRAN_PRIORITY != null)
			{
				formatData.AddField("EUTRAN_PRIORITY", ie.OptionalEUTRAN_PRIORITY);
			}
			formatData.AddField("THRESH_EUTRAN_high", ie.THRESH_EUTRAN_high);
			var THRESH_EUTRAN_low = ie.OptionalTHRESH_EUTRAN_low;
			if (THRESH_EUTRAN_low != null)
			{
				formatData.AddField("THRESH_EUTRAN_low", ie.OptionalTHRESH_EUTRAN_low);
			}
			var EUTRAN_QRXLEVMIN = ie.OptionalEUTRAN_QRXLEVMIN;
			if (EUTRAN_QRXLEVMIN != null)
			{
				formatData.AddField("EUTRAN_QRXLEVMIN", ie.OptionalEUTRAN_QRXLEVMIN);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct ie)
		{
			return "RepeatedEutranNeighborCellsStruct";
		}
	}
}
