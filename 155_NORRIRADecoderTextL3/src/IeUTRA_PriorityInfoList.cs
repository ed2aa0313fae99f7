namespace NORRIRA.Decoder.Text.L3
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    #endregion

    #region IeUTRA_PriorityInfoList Extension
    /// <summary>
    /// UTRA_PriorityInfoList of L3_RRC Information Element. Serving Layer
    /// Extension methods for the custom object: IeUTRA_PriorityInfoList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRA_PriorityInfoList
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UTRA-PriorityInfoList
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRA_PriorityInfoList ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("priority", ie.priority);
			formatData.AddField("s-PrioritySearch1", ie.s_PrioritySearch1);
			if (ie.Optionals_PrioritySearch2 != null)
				formatData.AddField("s-PrioritySearch2", ie.Optionals_PrioritySearch2);
			formatData.AddField("threshServingLow", ie.threshServingLow);
			if (ie.Optionalutran_FDD_FrequencyList != null)
			{
				formatData.BeginIE("utran-FDD-FrequencyList", IeUTRAN_FDD_FrequencyList.GetValueText(ie.Optionalutran_FDD_FrequencyList));
				IeUTRAN_FDD_FrequencyList.FormatIE(ie.Optionalutran_FDD_FrequencyList, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalutran_TDD_FrequencyList != null)
			{
				formatData.BeginIE("utran-TDD-FrequencyList", IeUTRAN_TDD_FrequencyList.GetValueText(ie.Optionalutran_TDD_FrequencyList));
				IeUTRAN_TDD_FrequencyList.FormatIE(ie.Optionalutran_TDD_FrequencyList, formatData, context);
				formatData.EndIE();
			}
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UTRA-PriorityInfoList
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRA_PriorityInfoList ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: UTRA-PriorityInfoList
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRA_PriorityInfoList ie)
		{
			return "UTRA_PriorityInfoList";
		}
		#endregion
		
    }
    #endregion
}
