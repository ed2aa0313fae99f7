using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeRF_CapabBandListFDDComp_ext2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRF_CapabBandListFDDComp_ext2
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeRF_CapabBandListFDDComp_ext2 instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_CapabBandListFDDComp_ext2 ie, FormatData formatData, TextDecoderContext context)
        {
            string temp = string.Empty;
            {
                 
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("RF-CapabBandListFDDComp-ext2", string.Empty);
                    foreach (RF_CapabBandFDDComp elem in ie._sequence_1)
                    {
                        temp = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RF_CapabBandFDDCompTable.Lookup(elem));
                        formatData.BeginArrayItem(temp);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeRF_CapabBandListFDDComp_ext2 instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_CapabBandListFDDComp_ext2 ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeRF_CapabBandListFDDComp_ext2 instance</param>
        /// <returns>"RF_CapabBandListFDDComp_ext2"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_CapabBandListFDDComp_ext2 ie)
        {
            return "RF_CapabBandListFDDComp_ext2";
        }
    } 
} // namespace
