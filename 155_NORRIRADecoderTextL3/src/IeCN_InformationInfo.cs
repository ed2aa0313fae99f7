#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCN_InformationInfo
	{
        #region IeCN_InformationInfo
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            if (ie.Optionalplmn_Identity != null)
            {
                formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalplmn_Identity));
                ie.Optionalplmn_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo != null)
            {
                formatData.BeginIE("cn-CommonGSM-MAP-NAS-SysInfo", IeNAS_SystemInformationGSM_MAP.GetValueText(ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo));
                ie.Optionalcn_CommonGSM_MAP_NAS_SysInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_DomainInformationList != null)
            {
                formatData.BeginIE("cn-DomainInformationList", IeCN_DomainInformationList.GetValueText(ie.Optionalcn_DomainInformationList));
                ie.Optionalcn_DomainInformationList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeCN_InformationInfo
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfo ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeCN_InformationInfo
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_InformationInfo ie)
        {
            return "CN_InformationInfo";
        }
        #endregion
	}
}
