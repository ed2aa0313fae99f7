#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCCPCH_SystemInformationList_HCR_VHCR_r7
    {

        /// <summary>
        /// FormatIE for Information Element SCCPCH_SystemInformationList_HCR_VHCR_r7
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList_HCR_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemValue = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("SCCPCH-SystemInformationList-HCR-VHCR-r7", string.Empty);
                foreach (var listItem in ie._sequence_1)
                {
                    // Item type is NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation_HCR_VHCR_r7
                    formatData.BeginArrayItem(arrayItemValue);
                    NORRIRA.Decoder.Text.L3.IeSCCPCH_SystemInformation_HCR_VHCR_r7.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element SCCPCH_SystemInformationList_HCR_VHCR_r7
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList_HCR_VHCR_r7 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeSCCPCH_SystemInformationList_HCR_VHCR_r7
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList_HCR_VHCR_r7 ie)
        {
            return "SCCPCH_SystemInformationList_HCR_VHCR_r7";
        }
    }
}
#pragma warning restore 219
