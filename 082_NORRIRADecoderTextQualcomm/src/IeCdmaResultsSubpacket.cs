using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeCdmaResultsSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCdmaResultsSubpacket ie, FormatData formatData, TextDecoderContext context)
        {
		if (ie.OptionalVersionKnown != null) {

			formatData.AddField(@"Num Pilots", ie.OptionalVersionKnown.NumPilots);
			formatData.AddField(@"Band", ie.OptionalVersionKnown.Band);
			formatData.AddField(@"Channel", ie.OptionalVersionKnown.Channel);

			{
				string arrayIndex = string.Empty;
				if ((ie.OptionalVersionKnown.HrpdPilots) != null) {
					formatData.BeginArray(@"HRPD Pilots", string.Empty);
					foreach (var hrpdPilotsElement in ie.OptionalVersionKnown.HrpdPilots) {
						formatData.BeginArrayItem(arrayIndex);

						formatData.AddField(@"Pilot ID", hrpdPilotsElement.PilotId);
						formatData.AddField(@"Pilot Strength", string.Format(@"{0:0.#} dB", hrpdPilotsElement.EcIoDbHalfUnits/2.0));
						formatData.AddField(@"Pilot Strength (linear)", hrpdPilotsElement.EcIoLinear);
						formatData.AddField(@"Filtered Pilot Strength", string.Format(@"{0:0.#} dB", hrpdPilotsElement.EcIoDbHalfUnits/2.0));
						formatData.AddField(@"Filtered Pilot Strength (linear)", hrpdPilotsElement.FilteredEcIoLinear);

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

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCdmaResultsSubpacket ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCdmaResultsSubpacket ie)
    {

        return @"CDMA RESULTS";
    }


    }
}
