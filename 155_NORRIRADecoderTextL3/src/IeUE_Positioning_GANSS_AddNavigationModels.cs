namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for UE_Positioning_GANSS_AddNavigationModels
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_Positioning_GANSS_AddNavigationModels
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddNavigationModels ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionalnon_broadcastIndication != null)
			{
				formatData.BeginIE("non-broadcastIndication: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalnon_broadcastIndication));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalnon_broadcastIndication, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("ganssSatInfoNavList", IeGanss_Sat_Info_AddNavList.GetValueText(ie.ganssSatInfoNavList));
			IeGanss_Sat_Info_AddNavList.FormatIE(ie.ganssSatInfoNavList, formatData, context);
			formatData.EndIE();
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddNavigationModels ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_AddNavigationModels ie)
		{
			return "UE_Positioning_GANSS_AddNavigationModels";
		}
	}
}
