namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System;
    using System.Linq;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeGeran_RfCapabilityGroupStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_RfCapabilityGroupStruct
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeGeran_RfCapabilityGroupStruct ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
   
            formatData.AddField(
                fieldName: "Access Technology Type",
                value: string.Format("({0}) {1}", 
				(object)ie.accessTechType,
				AccessTechTypeTable.Lookup(ie.accessTechType)));
            string additionalAccessTechnologyTypeText = string.Empty;

            if(ie.AdditionalAccessTechnologyType != null)
            {
                formatData.BeginArray("Additional Access Technology Types", "");
                foreach(byte accessTechnologyType in ie.AdditionalAccessTechnologyType)
                {
                    additionalAccessTechnologyTypeText = string.Format("({0}) {1}", accessTechnologyType, AccessTechTypeTable.Lookup(accessTechnologyType));

                    formatData.BeginArrayItem(additionalAccessTechnologyTypeText);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.BeginIE(IeGeran_AccessCapabilitiesStruct.GetName(ie.CommonAccessCapabilities), IeGeran_AccessCapabilitiesStruct.GetValueText(ie.CommonAccessCapabilities));
            IeGeran_AccessCapabilitiesStruct.FormatIE(ie.CommonAccessCapabilities, formatData, context);
            formatData.EndIE();
            string additionalAccessTechnologyText = string.Empty;

            if(ie.AdditionalAccessTechnology != null)
            {
                formatData.BeginArray("AdditionalAccessTechnology", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeGeran_AdditionalAccessTechnologyStruct additionalAccessTechnology in ie.AdditionalAccessTechnology)
                {
                    formatData.BeginArrayItem(additionalAccessTechnologyText);
                    formatData.BeginIE(IeGeran_AdditionalAccessTechnologyStruct.GetName(additionalAccessTechnology), IeGeran_AdditionalAccessTechnologyStruct.GetValueText(additionalAccessTechnology));
                    IeGeran_AdditionalAccessTechnologyStruct.FormatIE(additionalAccessTechnology, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_RfCapabilityGroupStruct ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_RfCapabilityGroupStruct ie)
        {
            #region Body source code

            return "RF Capabilities Group Struct";

            #endregion
        }

    }
}
