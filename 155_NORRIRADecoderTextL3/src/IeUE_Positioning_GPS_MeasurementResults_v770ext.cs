using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUE_Positioning_GPS_MeasurementResults_v770ext
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_MeasurementResults_v770ext ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty != null)
		{
			formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty", NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_ReferenceTimeUncertainty.GetValueText(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty));
			NORRIRA.Decoder.Text.L3.IeUE_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty, formatData, context);
			formatData.EndIE();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_MeasurementResults_v770ext ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_MeasurementResults_v770ext ie)
	{
		return "UE_Positioning_GPS_MeasurementResults_v770ext";
	}
}
}
