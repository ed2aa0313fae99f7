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
    public static class IeCellUpdateConfirm_v860ext_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrab_InformationSetup != null)
            {
                formatData.BeginIE("rab-InformationSetup-r7", IeRAB_InformationSetup_r7.GetValueText(ie.Optionalrab_InformationSetup.rab_InformationSetup_r7));
                IeRAB_InformationSetup_r7.FormatIE(ie.Optionalrab_InformationSetup.rab_InformationSetup_r7, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("rab-InformationSetup-v820ext", IeRAB_InformationSetup_v820ext.GetValueText(ie.Optionalrab_InformationSetup.rab_InformationSetup_v820ext));
                IeRAB_InformationSetup_v820ext.FormatIE(ie.Optionalrab_InformationSetup.rab_InformationSetup_v820ext, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v860ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v860ext_IEs ie)
        {
            return "CellUpdateConfirm_v860ext_IEs";
        }
    }
}
