using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_MeasurementEventResults
	{
		/// <summary>
		/// Outputs the fields and values of IeUE_Positioning_MeasurementEventResults to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults ie, FormatData formatData, TextDecoderContext context)
		{
			//Output CHOICE field
			{
				string val = string.Empty;
				if (ie._choice_2 == 0) { val = @"event7a"; }
					else if (ie._choice_2 == 1) { val = @"event7b"; }
					else if (ie._choice_2 == 2) { val = @"event7c"; }
					else if (ie._choice_2 == 3) { val = @"additionalOrReplacedPosMeasEvent"; }
					else { val = "ERROR Unknown choice"; }
				formatData.AddField("UE-Positioning-MeasurementEventResults", val);
			}
			
			//Choice Itemfieldevent7a
			if (ie.Optionalevent7a != null)
			{
				//IE
				formatData.BeginIE("event7a", IeUE_Positioning_PositionEstimateInfo.GetValueText(ie.Optionalevent7a));
				ie.Optionalevent7a.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}
			
			//Choice Itemfieldevent7b
			if (ie.Optionalevent7b != null)
			{
				//IE
				formatData.BeginIE("event7b", IeUE_Positioning_OTDOA_Measurement.GetValueText(ie.Optionalevent7b));
				ie.Optionalevent7b.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}
			
			//Choice Itemfieldevent7c
			if (ie.Optionalevent7c != null)
			{
				//IE
				formatData.BeginIE("event7c", IeUE_Positioning_GPS_MeasurementResults.GetValueText(ie.Optionalevent7c));
				ie.Optionalevent7c.FormatIE(formatData: formatData, context: context);
				formatData.EndIE();
			}
			
			//Choice ItemfieldadditionalOrReplacedPosMeasEvent
			if (ie.OptionaladditionalOrReplacedPosMeasEvent != null)
			{
				
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults ie)
		{
			return "UE_Positioning_MeasurementEventResults";
		}
	}
}
