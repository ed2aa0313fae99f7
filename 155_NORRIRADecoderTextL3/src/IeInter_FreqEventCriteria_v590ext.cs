#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
    using NORRIRA.Decoder.Text.SharedUtility;

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeInter_FreqEventCriteria_v590ext
	{
        #region IeInter_FreqEventCriteria_v590ext
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteria_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            formatData.BeginIE("threholdUsedFrequency-delta", IeDeltaRSCP.GetValueText(ie.threholdUsedFrequency_delta));
            ie.threholdUsedFrequency_delta.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.OptionalthreholdNonUsedFrequency_deltaList != null)
            {
                formatData.BeginIE("threholdNonUsedFrequency-deltaList", IeThreholdNonUsedFrequency_deltaList.GetValueText(ie.OptionalthreholdNonUsedFrequency_deltaList));
                ie.OptionalthreholdNonUsedFrequency_deltaList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeInter_FreqEventCriteria_v590ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteria_v590ext ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeInter_FreqEventCriteria_v590ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInter_FreqEventCriteria_v590ext ie)
        {
            return "Inter_FreqEventCriteria_v590ext";
        }
        #endregion
	}
}
