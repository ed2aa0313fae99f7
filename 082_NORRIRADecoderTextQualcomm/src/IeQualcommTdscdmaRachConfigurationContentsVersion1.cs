using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaRachConfigurationContentsVersion1
    {
        /// <summary>
        /// Generate the format data for the specified ie.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <param name="formatData">Format data structure to add to.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRachConfigurationContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            /// EMPSL
            /// AddXmlTag max_num_preamble_cycles MaxNumPreambleCycles
            formatData.AddField("Max Num Preamble Cycles", ie.MaxNumPreambleCycles);

            /// EMPSL
            /// AddXmlTag min_backoff MinBackoff
            formatData.AddField("Min Backoff", ie.MinBackoff);

            /// EMPSL
            /// AddXmlTag max_backoff MaxBackoff
            formatData.AddField("Max Backoff", ie.MaxBackoff);

            /// EMPSL
            /// AddXmlTag num_asc NumAsc
            formatData.AddField("Num ASC", ie.NumAsc);

            /// EMPSL
            /// BeginArray asc_info AscInfo TextFormatDefault
            string arrayPrefixAscInfo = String.Empty;
            if (ie.AscInfo != null)
            {
                formatData.BeginArray("ASC Info", String.Empty);

                /// EMPSL
                /// ArrayStructure
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRachConfigurationContentsVersion1.AscInfoElement element in ie.AscInfo)
                {
                    formatData.BeginArrayItem(arrayPrefixAscInfo);

                    /// EMPSL
                    /// AddXmlTag asc_id Identifier
                    formatData.AddField("ASC Id", element.Identifier);

                    /// EMPSL
                    /// AddXmlTag asc_persistence Persistence
                    formatData.AddField("ASC Persistence", element.Persistence);
                    /// EMPSL
                    /// EndArrayStructure
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            /// EMPSL
            /// EndArray
        }

        /// <summary>
        /// Get the binary value as text.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The binary value as text, which can be string.Empty if there is no value associated.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRachConfigurationContentsVersion1 ie)
        {
            /// EMPSL
            /// OutputValueTextNone
            return String.Empty;
        }

        /// <summary>
        /// Get the name of the information element.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The name of the information element.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaRachConfigurationContentsVersion1 ie)
        {
            /// EMPSL
            /// Name %Q(Tdscdma_Rach_Configuration_Contents_V1)
            return "Tdscdma_Rach_Configuration_Contents_V1";
        }
    }
}
