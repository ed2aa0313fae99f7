using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE SecondaryCCPCH-Info-LCR-r4-ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCCPCH_Info_LCR_r4_ext
    {
        /// <summary>
        /// Format IE SecondaryCCPCH-Info-LCR-r4-ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("individualTimeslotLCR-Ext", IeIndividualTimeslotInfo_LCR_r4_ext.GetValueText(ie.individualTimeslotLCR_Ext));
            IeIndividualTimeslotInfo_LCR_r4_ext.FormatIE(ie.individualTimeslotLCR_Ext, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_LCR_r4_ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_LCR_r4_ext ie)
        {
            return "SecondaryCCPCH_Info_LCR_r4_ext";
        }

    }
}
