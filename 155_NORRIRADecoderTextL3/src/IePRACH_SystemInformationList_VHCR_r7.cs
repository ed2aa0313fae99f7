using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IePRACH_SystemInformationList_VHCR_r7
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_SystemInformationList_VHCR_r7
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IePRACH_SystemInformationList_VHCR_r7 instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string temp = string.Empty;
            {
                 
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("PRACH-SystemInformationList-VHCR-r7", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformation_VHCR_r7 elem in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(temp);
                        IePRACH_SystemInformation_VHCR_r7.FormatIE(elem, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IePRACH_SystemInformationList_VHCR_r7 instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList_VHCR_r7 ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IePRACH_SystemInformationList_VHCR_r7 instance</param>
        /// <returns>"PRACH_SystemInformationList_VHCR_r7"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList_VHCR_r7 ie)
        {
            return "PRACH_SystemInformationList_VHCR_r7";
        }
    } 
} // namespace
