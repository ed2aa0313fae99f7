using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeHrpdMdb
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdMdb ie, FormatData formatData, TextDecoderContext context)
        {
		if (ie.OptionalVersion1 != null) {

			formatData.AddField(@"Num Layers", ie.OptionalVersion1.NumLayers);

			{
				string arrayIndex = string.Empty;
				if ((ie.OptionalVersion1.HrpdLayers) != null) {
					formatData.BeginArray(@"HRPD Layers", string.Empty);
					foreach (var hrpdLayersElement in ie.OptionalVersion1.HrpdLayers) {
						formatData.BeginArrayItem(arrayIndex);

						formatData.AddField(@"Band", hrpdLayersElement.Band);
						formatData.AddField(@"Num Pilots", hrpdLayersElement.NumPilots);
						formatData.AddField(@"Channel", hrpdLayersElement.Channel);
						formatData.AddField(@"DRX Cycles Since Last Measurement", hrpdLayersElement.DrxCyclesSinceLastMeasurement);

						formatData.AddField(@"DRX Cycle of Last Measurement", hrpdLayersElement.DrxCycleOfLastMeasurement);

						{
							string arrayIndex2 = string.Empty;
							if ((hrpdLayersElement.HrpdPilots) != null) {
								formatData.BeginArray(@"HRPD Pilots", string.Empty);
								foreach (var hrpdPilotsElement in hrpdLayersElement.HrpdPilots) {
									formatData.BeginArrayItem(arrayIndex2);

									formatData.AddField(@"Pilot ID", hrpdPilotsElement.PilotId);
									formatData.AddField(@"Pilot Strength", string.Format(@"{0:0.#} dB", hrpdPilotsElement.EcIoDbHalfUnits/2.0));
									formatData.AddField(@"Pilot Strength (linear)", hrpdPilotsElement.EcIoLinear);
									formatData.AddField(@"Filtered Pilot Strength (linear)", hrpdPilotsElement.FilteredEcIoLinear);
									formatData.AddField(@"Re-selection Timer", hrpdPilotsElement.Tresel);

									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		if (ie.OptionalUnknownVersion != null) {

			formatData.BeginIE(@"Future Version (UINT32)", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
			formatData.EndIE();
		}

        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdMdb ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHrpdMdb ie)
    {

        return @"MDB SUMMARY";
    }


    }
}
