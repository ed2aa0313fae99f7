namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for UE_Positioning_GANSS_ReferenceMeasurementInfo
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_ReferenceMeasurementInfo
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalganssSignalId != null)
			{
				formatData.BeginIE("ganssSignalId", IeGANSS_Signal_Id.GetValueText(ie.OptionalganssSignalId));
				IeGANSS_Signal_Id.FormatIE(ie.OptionalganssSignalId, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("satelliteInformationList", IeGANSSSatelliteInformationList.GetValueText(ie.satelliteInformationList));
			IeGANSSSatelliteInformationList.FormatIE(ie.satelliteInformationList, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_ReferenceMeasurementInfo ie)
		{
			return "UE_Positioning_GANSS_ReferenceMeasurementInfo";
		}
	}
}
