namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_MeasurementEventResults_v770ext
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults_v770ext ie, FormatData formatData, TextDecoderContext context) // UE-Positioning-MeasurementEventResults-v770ext
		{

			#region results
			string tmpString = string.Empty;

			if (ie._choice_2 == 0) // UE-Positioning-MeasurementEventResults-v770ext::event7a
			{
				tmpString = "event7a";
			}
			else if (ie._choice_2 == 1) // UE-Positioning-MeasurementEventResults-v770ext::event7c
			{
				tmpString = "event7c";
			}
			else if (ie._choice_2 == 2) // UE-Positioning-MeasurementEventResults-v770ext::event7d
			{
				tmpString = "event7d";
			}
			else if (ie._choice_2 == 3) // UE-Positioning-MeasurementEventResults-v770ext::spare
			{
				tmpString = "spare";
			}
			else // error
			{
				tmpString = "ERROR Unknown choice";
			}

			formatData.AddField("UE-Positioning-MeasurementEventResults-v770ext", tmpString);

			#region event7a
			if (ie.Optionalevent7a != null)
			{
				formatData.BeginIE("event7a", IeUE_Positioning_PositionEstimateInfo_v770ext.GetValueText(ie.Optionalevent7a));
				ie.Optionalevent7a.FormatIE(formatData, context); // UE-Positioning-PositionEstimateInfo-v770ext
				formatData.EndIE();
			}
			#endregion

			#region event7c
			if (ie.Optionalevent7c != null)
			{
				formatData.BeginIE("event7c", IeUE_Positioning_GPS_MeasurementResults_v770ext.GetValueText(ie.Optionalevent7c));
				ie.Optionalevent7c.FormatIE(formatData, context); // UE-Positioning-GPS-MeasurementResults-v770ext
				formatData.EndIE();
			}
			#endregion

			#region event7d
			if (ie.Optionalevent7d != null)
			{
				formatData.BeginIE("event7d", IeUE_Positioning_GANSS_MeasuredResults.GetValueText(ie.Optionalevent7d));
				ie.Optionalevent7d.FormatIE(formatData, context); // UE-Positioning-GANSS-MeasuredResults
				formatData.EndIE();
			}
			#endregion
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults_v770ext ie) // UE-Positioning-MeasurementEventResults-v770ext
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_MeasurementEventResults_v770ext ie) // UE-Positioning-MeasurementEventResults-v770ext
		{
			return "UE_Positioning_MeasurementEventResults_v770ext";
		}
	}
	#endregion
}
