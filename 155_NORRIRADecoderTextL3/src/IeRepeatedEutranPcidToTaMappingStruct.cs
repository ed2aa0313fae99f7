namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeRepeatedEutranPcidToTaMappingStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedEutranPcidToTaMappingStruct
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranPcidToTaMappingStruct ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Body source code
            string pcidToTaMappingText = string.Empty;

            if(ie.PcidToTaMapping != null)
            {
                formatData.BeginArray("PcidToTaMapping", "");
                foreach(NORRIRA.Decoder.Messages.L3.IePcidGroup pcidGroup in ie.PcidToTaMapping)
                {
                    formatData.BeginArrayItem(pcidToTaMappingText);
                    formatData.BeginIE(IePcidGroup.GetName(pcidGroup), IePcidGroup.GetValueText(pcidGroup));
                    IePcidGroup.FormatIE(pcidGroup, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string eutranFrequencyIndexArrayText = string.Empty;

            if(ie.EUTRAN_FREQUENCY_INDEX_ARRAY != null)
            {
                formatData.BeginArray("EUTRAN_FREQUENCY_INDEX_ARRAY", "");
                foreach(byte frequencyIndex in ie.EUTRAN_FREQUENCY_INDEX_ARRAY)
                {
                    eutranFrequencyIndexArrayText = string.Format("{0}", frequencyIndex);
                    formatData.BeginArrayItem(eutranFrequencyIndexArrayText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranPcidToTaMappingStruct ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranPcidToTaMappingStruct ie)
        {
            #region Body source code

            return "RepeatedEutranPcidToTaMappingStruct";

            #endregion
        }

    }
}
