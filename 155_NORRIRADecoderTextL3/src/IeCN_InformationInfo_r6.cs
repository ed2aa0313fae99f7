namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// 3GPP TS 25.331, IeCN_InformationInfo_r6
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_InformationInfo_r6
    {
        /// <summary>
        /// Individually Format the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <param name="formatData">Format Data</param>
        /// <param name="context">Decoding Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfo_r6 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Generating code for optional element of sequence
            // This particular Element Choice is: plmn-Identity

            if( ie.Optionalplmn_Identity != null)
            {
            formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalplmn_Identity));
            IePLMN_Identity.FormatIE(ie.Optionalplmn_Identity, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: cn-CommonGSM-MAP-NAS-SysInfo

            if( ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo != null)
            {
            formatData.BeginIE("cn-CommonGSM-MAP-NAS-SysInfo", IeNAS_SystemInformationGSM_MAP.GetValueText(ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo));
            IeNAS_SystemInformationGSM_MAP.FormatIE(ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: cn-DomainInformationList

            if( ie.Optionalcn_DomainInformationList != null)
            {
            formatData.BeginIE("cn-DomainInformationList", IeCN_DomainInformationList.GetValueText(ie.Optionalcn_DomainInformationList));
            IeCN_DomainInformationList.FormatIE(ie.Optionalcn_DomainInformationList, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: primary-plmn-Identity

            if( ie.Optionalprimary_plmn_Identity != null)
            {
            formatData.BeginIE("primary-plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalprimary_plmn_Identity));
            IePLMN_Identity.FormatIE(ie.Optionalprimary_plmn_Identity, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
        } // FormatIE

        /// <summary>
        /// Individually Retrieve the Value Text for the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Decoded Text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfo_r6 ie)
        {
            return string.Empty;
        } // GetValueText

        /// <summary>
        /// Retrieve the name of this InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>The Expected Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfo_r6 ie)
        {
            return "CN_InformationInfo_r6";
        } // GetName
    } // IeCN_InformationInfo_r6
}
