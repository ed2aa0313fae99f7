using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFDD_Qmin
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFDD_Qmin ie, FormatData formatData, TextDecoderContext context)
        { 
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFDD_Qmin ie)
        {
            string value = string.Empty;
            value =string.Format("({0}) {1}",ie.value, Tables.q_minTable.Lookup(ie.value)); 
            return value;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFDD_Qmin ie)
        {
            return "FDD_Qmin (Minimum threshold for Ec/No for UTRAN FDD cell re-selection)";
        }
        #endregion
    }
}
