using System;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasuredResults
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults ie, FormatData formatData, TextDecoderContext context) 
		{
			string ieText = String.Empty;
			if(ie._choice_2 == 0)
			{
				ieText = "intraFreqMeasuredResultsList";
			}
			else if(ie._choice_2 == 1)
			{
				ieText = "interFreqMeasuredResultsList";
			}
			else if(ie._choice_2 == 2)
			{
				ieText = "interRATMeasuredResultsList";
			}
			else if(ie._choice_2 == 3)
			{
				ieText = "trafficVolumeMeasuredResultsList";
			}
			else if(ie._choice_2 == 4)
			{
				ieText = "qualityMeasuredResults";
			}
			else if(ie._choice_2 == 5)
			{
				ieText = "ue-InternalMeasuredResults";
			}
			else if(ie._choice_2 == 6)
			{
				ieText = "ue-positioning-MeasuredResults";
			}
			else if(ie._choice_2 == 7)
			{
				ieText = "spare";
			}
			else
			{
				ieText = "ERROR Unknown choice";
			}
			formatData.AddField("MeasuredResults", ieText);
			if(ie.OptionalintraFreqMeasuredResultsList != null)
			{
				formatData.BeginIE("intraFreqMeasuredResultsList", IeIntraFreqMeasuredResultsList.GetValueText(ie.OptionalintraFreqMeasuredResultsList));
				IeIntraFreqMeasuredResultsList.FormatIE(ie.OptionalintraFreqMeasuredResultsList, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalinterFreqMeasuredResultsList != null)
			{
				formatData.BeginIE("interFreqMeasuredResultsList", IeInterFreqMeasuredResultsList.GetValueText(ie.OptionalinterFreqMeasuredResultsList));
				IeInterFreqMeasuredResultsList.FormatIE(ie.OptionalinterFreqMeasuredResultsList, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalinterRATMeasuredResultsList != null)
			{
				formatData.BeginIE("interRATMeasuredResultsList", IeInterRATMeasuredResultsList.GetValueText(ie.OptionalinterRATMeasuredResultsList));
				IeInterRATMeasuredResultsList.FormatIE(ie.OptionalinterRATMeasuredResultsList, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionaltrafficVolumeMeasuredResultsList != null)
			{
				formatData.BeginIE("trafficVolumeMeasuredResultsList", IeTrafficVolumeMeasuredResultsList.GetValueText(ie.OptionaltrafficVolumeMeasuredResultsList));
				IeTrafficVolumeMeasuredResultsList.FormatIE(ie.OptionaltrafficVolumeMeasuredResultsList, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalqualityMeasuredResults != null)
			{
				formatData.BeginIE("qualityMeasuredResults", IeQualityMeasuredResults.GetValueText(ie.OptionalqualityMeasuredResults));
				IeQualityMeasuredResults.FormatIE(ie.OptionalqualityMeasuredResults, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalue_InternalMeasuredResults != null)
			{
				formatData.BeginIE("ue-InternalMeasuredResults", IeUE_InternalMeasuredResults.GetValueText(ie.Optionalue_InternalMeasuredResults));
				IeUE_InternalMeasuredResults.FormatIE(ie.Optionalue_InternalMeasuredResults, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalue_positioning_MeasuredResults != null)
			{
				formatData.BeginIE("ue-positioning-MeasuredResults", IeUE_Positioning_MeasuredResults.GetValueText(ie.Optionalue_positioning_MeasuredResults));
				IeUE_Positioning_MeasuredResults.FormatIE(ie.Optionalue_positioning_MeasuredResults, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults ie)
		{
			string ieText = String.Empty;
			return ieText;
		
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults ie)
		{
			return "MeasuredResults";
		}
	}
}
