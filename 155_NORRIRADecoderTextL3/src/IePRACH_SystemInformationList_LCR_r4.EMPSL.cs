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
    public static class IePRACH_SystemInformationList_LCR_r4
    {

        /// <summary>
        /// FormatIE for Information Element PRACH_SystemInformationList_LCR_r4
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemValue = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("PRACH-SystemInformationList-LCR-r4", string.Empty);
                foreach (var listItem in ie._sequence_1)
                {
                    // Item type is NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation_LCR_r4
                    formatData.BeginArrayItem(arrayItemValue);
                    NORRIRA.Decoder.Text.L3.IePRACH_SystemInformation_LCR_r4.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element PRACH_SystemInformationList_LCR_r4
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList_LCR_r4 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IePRACH_SystemInformationList_LCR_r4
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList_LCR_r4 ie)
        {
            return "PRACH_SystemInformationList_LCR_r4";
        }
    }
}
#pragma warning restore 219
