using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEventResults_v860ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEventResults_v860ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = EventResults-v860ext

			// N1 / choice
			// Base Type: IeInt
			string IeInt_6 = string.Empty;
			if (ie._choice_2 == 0)
			{
				IeInt_6 = "ue-positioning-MeasurementEventResults";
			}
			else
			{
				IeInt_6 = "ERROR Unknown choice";
			}
			formatData.AddField("EventResults-v860ext", IeInt_6);

			// N1 / ue-positioning-MeasurementEventResults
			if (ie.Optionalue_positioning_MeasurementEventResults != null)
			{
				formatData.BeginIE("ue-positioning-MeasurementEventResults", IeUE_Positioning_MeasurementEventResults_v860ext.GetValueText(ie.Optionalue_positioning_MeasurementEventResults));
				IeUE_Positioning_MeasurementEventResults_v860ext.FormatIE(ie.Optionalue_positioning_MeasurementEventResults, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEventResults_v860ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEventResults_v860ext ie)
		{
			return "EventResults_v860ext";
		}
	}
}
