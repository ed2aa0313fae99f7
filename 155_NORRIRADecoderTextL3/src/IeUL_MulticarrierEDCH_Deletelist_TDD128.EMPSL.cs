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
    public static class IeUL_MulticarrierEDCH_Deletelist_TDD128
    {

        /// <summary>
        /// FormatIE for Information Element UL_MulticarrierEDCH_Deletelist_TDD128
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_Deletelist_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemValue = string.Empty;
            if (null != ie._sequence_1)
            {
                formatData.BeginArray("UL-MulticarrierEDCH-Deletelist-TDD128", string.Empty);
                foreach (var listItem in ie._sequence_1)
                {
                    // Item type is NORRIRA.Decoder.Messages.L3.IeUARFCN
                    arrayItemValue = string.Format("{0}", listItem.UARFCN);
                    formatData.BeginArrayItem(arrayItemValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element UL_MulticarrierEDCH_Deletelist_TDD128
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_Deletelist_TDD128 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeUL_MulticarrierEDCH_Deletelist_TDD128
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_Deletelist_TDD128 ie)
        {
            return "UL_MulticarrierEDCH_Deletelist_TDD128";
        }
    }
}
#pragma warning restore 219
