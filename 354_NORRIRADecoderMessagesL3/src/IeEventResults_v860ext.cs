using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeEventResults_v860ext.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEventResults_v860ext
	{
		public byte _choice_2{get; internal set;}
		public IeUE_Positioning_MeasurementEventResults_v860ext Optionalue_positioning_MeasurementEventResults {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// _choice_2
			_choice_2 = 0;
			switch (_choice_2) 
			{
				case 0:
					
					// ue_positioning_MeasurementEventResults
					IeUE_Positioning_MeasurementEventResults_v860ext ue_positioning_MeasurementEventResults;
					
					ue_positioning_MeasurementEventResults = new IeUE_Positioning_MeasurementEventResults_v860ext();
					ue_positioning_MeasurementEventResults.Decode(frame, cursor, context);
					Optionalue_positioning_MeasurementEventResults = ue_positioning_MeasurementEventResults;
					break;
			}
		}
	}
}
