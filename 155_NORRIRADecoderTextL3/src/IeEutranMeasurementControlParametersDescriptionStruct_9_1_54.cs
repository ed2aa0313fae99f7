using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeEutranMeasurementControlParametersDescriptionStruct_9_1_54
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementControlParametersDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
		{
		if(ie.OptionalDefaultMeasurementControlEutran != default(byte?)) {
			formatData.AddField("DefaultMeasurementControlEutran", ie.OptionalDefaultMeasurementControlEutran); 
		}
			string iterationName = string.Empty;
		if(ie.RepeatedEutranMeasurementControlParameters != null) {
			formatData.BeginArray("RepeatedEutranMeasurementControlParameters", string.Empty);
			foreach(var item in ie.RepeatedEutranMeasurementControlParameters)
			{
				formatData.BeginArrayItem(iterationName);
				formatData.BeginIE(IeRepeatedEutranMeasurementControlParametersStruct_9_1_54.GetName(item), IeRepeatedEutranMeasurementControlParametersStruct_9_1_54.GetValueText(item));
				IeRepeatedEutranMeasurementControlParametersStruct_9_1_54.FormatIE(item, formatData, context);
				formatData.EndIE();
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementControlParametersDescriptionStruct_9_1_54 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranMeasurementControlParametersDescriptionStruct_9_1_54 ie)
		{
			return "EUTRAN Measurement Control Parameters";
		}
	}
}
