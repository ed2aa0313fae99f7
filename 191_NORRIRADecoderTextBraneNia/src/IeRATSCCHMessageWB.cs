namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.Decoder.Text.Internal;

    /// <summary>
    /// Class with text formatting extension methods for IeRATSCCHMessageWB
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRATSCCHMessageWB
    {
        /// <summary>
        /// Composes a formatted single line string representation of the IeRATSCCHMessageWB ECI_PLUGIN_DOCSTRING_CLASS_FIELD
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRATSCCHMessageWB ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                if (ie.Optionalack_ok != null)
                {
                    formatData.BeginIE(IeTvpRatscch_ACK_OK.GetName(ie.Optionalack_ok), IeTvpRatscch_ACK_OK.GetValueText(ie.Optionalack_ok));
                    IeTvpRatscch_ACK_OK.FormatIE(ie.Optionalack_ok, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalack_err != null)
                {
                    formatData.BeginIE(IeTvpRatscch_ACK_ERR.GetName(ie.Optionalack_err), IeTvpRatscch_ACK_ERR.GetValueText(ie.Optionalack_err));
                    IeTvpRatscch_ACK_ERR.FormatIE(ie.Optionalack_err, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalack_unk != null)
                {
                    formatData.BeginIE(IeTvpRatscch_ACK_UNK.GetName(ie.Optionalack_unk), IeTvpRatscch_ACK_UNK.GetValueText(ie.Optionalack_unk));
                    IeTvpRatscch_ACK_UNK.FormatIE(ie.Optionalack_unk, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalcmi_phase_req != null)
                {
                    formatData.BeginIE(IeTvpRatscch_CMI_PHASE_REQ.GetName(ie.Optionalcmi_phase_req), IeTvpRatscch_CMI_PHASE_REQ.GetValueText(ie.Optionalcmi_phase_req));
                    IeTvpRatscch_CMI_PHASE_REQ.FormatIE(ie.Optionalcmi_phase_req, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalamr_config_req != null)
                {
                    formatData.BeginIE(IeTvpRatscch_AMR_CONFIG_REQ_WB.GetName(ie.Optionalamr_config_req), IeTvpRatscch_AMR_CONFIG_REQ_WB.GetValueText(ie.Optionalamr_config_req));
                    IeTvpRatscch_AMR_CONFIG_REQ_WB.FormatIE(ie.Optionalamr_config_req, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalthresh_req != null)
                {
                    formatData.BeginIE(IeTvpRatscch_THRESH_REQ.GetName(ie.Optionalthresh_req), IeTvpRatscch_THRESH_REQ.GetValueText(ie.Optionalthresh_req));
                    IeTvpRatscch_THRESH_REQ.FormatIE(ie.Optionalthresh_req, formatData, context);
                    formatData.EndIE();
                }
        }

        /// <summary>
        /// Composes a formatted string representation of the IeRATSCCHMessageWB value
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The formatted class.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRATSCCHMessageWB ie)
        {
                return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IeRATSCCHMessageWBMT12ECITYPE
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The name of the IE
        /// </returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRATSCCHMessageWB ie)
        {
                return "IeRATSCCHMessageWB";
        }
    }
}
