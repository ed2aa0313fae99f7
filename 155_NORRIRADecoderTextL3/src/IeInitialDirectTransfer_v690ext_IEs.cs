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
    public static class IeInitialDirectTransfer_v690ext_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalplmn_Identity != null)
            {
                formatData.BeginIE("plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalplmn_Identity));
                IePLMN_Identity.FormatIE(ie.Optionalplmn_Identity, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmeasuredResultsOnRACHinterFreq != null)
            {
                formatData.BeginIE("measuredResultsOnRACHinterFreq", IeMeasuredResultsOnRACHinterFreq.GetValueText(ie.OptionalmeasuredResultsOnRACHinterFreq));
                IeMeasuredResultsOnRACHinterFreq.FormatIE(ie.OptionalmeasuredResultsOnRACHinterFreq, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmbms_JoinedInformation != null)
            {
                formatData.BeginIE("mbms-JoinedInformation", IeMBMS_JoinedInformation_r6.GetValueText(ie.Optionalmbms_JoinedInformation));
                IeMBMS_JoinedInformation_r6.FormatIE(ie.Optionalmbms_JoinedInformation, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v690ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v690ext_IEs ie)
        {
            return "InitialDirectTransfer_v690ext_IEs";
        }
    }
}
