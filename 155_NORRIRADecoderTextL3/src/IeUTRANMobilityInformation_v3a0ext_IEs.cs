using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRANMobilityInformation_v3a0ext_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_v3a0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-ConnTimersAndConstants-v3a0ext", IeUE_ConnTimersAndConstants_v3a0ext.GetValueText(ie.ue_ConnTimersAndConstants_v3a0ext));
            IeUE_ConnTimersAndConstants_v3a0ext.FormatIE(ie.ue_ConnTimersAndConstants_v3a0ext, formatData, context);
            formatData.EndIE();

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_v3a0ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_v3a0ext_IEs ie)
        {
            return "UTRANMobilityInformation_v3a0ext_IEs";
        }
    }
}
