using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReject_r3_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("initialUE-Identity", IeInitialUE_Identity.GetValueText(ie.initialUE_Identity));
            IeInitialUE_Identity.FormatIE(ie.initialUE_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();

            var pF_rejectionCauseTableEnumString = string.Empty;

            pF_rejectionCauseTableEnumString = string.Format("{0}", RejectionCauseTable.Lookup(ie.rejectionCause));

            formatData.AddField("rejectionCause", pF_rejectionCauseTableEnumString);

            formatData.BeginIE("waitTime", IeWaitTime.GetValueText(ie.waitTime));
            IeWaitTime.FormatIE(ie.waitTime, formatData, context);
            formatData.EndIE();

            if (ie.OptionalredirectionInfo != null)
            {
                formatData.BeginIE("redirectionInfo", IeRedirectionInfo.GetValueText(ie.OptionalredirectionInfo));
                IeRedirectionInfo.FormatIE(ie.OptionalredirectionInfo, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_r3_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionReject_r3_IEs ie)
        {
            return "RRCConnectionReject_r3_IEs";
        }
    }
}
