using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE AC-To-ASC-MappingTable
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAC_To_ASC_MappingTable
    {
        /// <summary>
        /// Format IE AC-To-ASC-MappingTable
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_MappingTable ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("AC-To-ASC-MappingTable", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_Mapping item in ie._sequence_1)
                {
                    valueText = string.Format("{0}", item.AC_To_ASC_Mapping);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_MappingTable ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_MappingTable ie)
        {
            return "AC_To_ASC_MappingTable";
        }

    }
}
