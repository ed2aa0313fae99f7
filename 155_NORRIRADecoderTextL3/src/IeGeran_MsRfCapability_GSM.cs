namespace NORRIRA.Decoder.Text.L3
{
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.Text;

    /// <summary>
    /// IeGeran_MsRfCapability_GSM
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_MsRfCapability_GSM
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeGeran_MsRfCapability_GSM ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Body source code

            formatData.BeginIE(IeGeran_RfCapabilityGroupStruct.GetName(ie.rfCapabilityGroup), IeGeran_RfCapabilityGroupStruct.GetValueText(ie.rfCapabilityGroup));
            IeGeran_RfCapabilityGroupStruct.FormatIE(ie.rfCapabilityGroup, formatData, context);
            formatData.EndIE();
            string additionalRfCapabilityGroupText = string.Empty;

            if(ie.AdditionalRfCapabilityGroups != null)
            {
                formatData.BeginArray("AdditionalRfCapabilityGroups", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeGeran_RfCapabilityGroupStruct rfCapabilityGroup in ie.AdditionalRfCapabilityGroups)
                {
                    formatData.BeginArrayItem(additionalRfCapabilityGroupText);
                    formatData.BeginIE(IeGeran_RfCapabilityGroupStruct.GetName(rfCapabilityGroup), IeGeran_RfCapabilityGroupStruct.GetValueText(rfCapabilityGroup));
                    IeGeran_RfCapabilityGroupStruct.FormatIE(rfCapabilityGroup, formatData, context);
                    formatData.EndIE();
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsRfCapability_GSM ie)
        {
            #region Body source code

            return string.Empty; ;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsRfCapability_GSM ie)
        {
            #region Body source code

            return "MS RF Capability GSM";

            #endregion
        }

    }
}
