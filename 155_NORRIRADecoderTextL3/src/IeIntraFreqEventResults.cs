using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqEventResults
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventResults ie, FormatData formatData, TextDecoderContext context)
		{
			System.String fieldValue = string.Empty;
			
			{
				fieldValue = string.Format("{0}", EventIDIntraFreqTable.Lookup( ie.eventID ));
				formatData.AddField("eventID", fieldValue);
			}
			
			formatData.BeginIE("cellMeasurementEventResults", (System.Object)IeCellMeasurementEventResults.GetValueText(ie.cellMeasurementEventResults));
			IeCellMeasurementEventResults.FormatIE(ie.cellMeasurementEventResults, formatData, context);
			formatData.EndIE();
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventResults ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventResults ie )
		{
			return "IntraFreqEventResults";
		}
		
		
	}
}
