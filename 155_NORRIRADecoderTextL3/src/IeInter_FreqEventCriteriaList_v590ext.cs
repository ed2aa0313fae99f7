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

    #region IeInter_FreqEventCriteriaList_v590ext Extension
    /// <summary>
    /// Inter_FreqEventCriteriaList_v590ext of L3_RRC Information Element. 10.3.7.40  Inter-frequency event crition list.  new IE for UMTS_1.5_JP
    /// Extension methods for the custom object: IeInter_FreqEventCriteriaList_v590ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInter_FreqEventCriteriaList_v590ext
    {
        #region FormatIE(FormatData,TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: Inter-FreqEventCriteriaList-v590ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteriaList_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            string tempFormat = String.Empty;

            if (ie._sequence_1 != null)
            {
				formatData.BeginArray("Inter-FreqEventCriteriaList-v590ext", String.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteria_v590ext _ary in ie._sequence_1)
				{
					formatData.BeginArrayItem(tempFormat);
					IeInter_FreqEventCriteria_v590ext.FormatIE(_ary, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
            
        }
        #endregion

        #region AsString(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: Inter-FreqEventCriteriaList-v590ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteriaList_v590ext ie)
		{
			//Default is no display for the C# custom object type
			return String.Empty;
		}
		#endregion
		
        #region GetName(TextDecoderContext) Method
        /// <summary>
        /// Prose for the Information Element: Inter-FreqEventCriteriaList-v590ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteriaList_v590ext ie)
		{
			return "Inter_FreqEventCriteriaList_v590ext";
		}
		#endregion
		
    }
    #endregion
}
