using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    /*
     * Message Interface for TUP_RATSCCH_REPORT
     */
    #region Attributes

    [MessageAttribute(MessageIdentity.LteTupRatschReport)]
    #region Class TupRatscchReport

    [System.ComponentModel.DisplayName("AMR RATSCCH Report"),
        GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TupRatscchReport
    {
        #region Static Methods

        #region Methods

        #region FormatMessage

        /* This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message(structure suitable for import into a database or processing by a script).
         * message - The message to be formatted
         * formatData - A collection of the structured fields extracted by decoding the message
         * context - An object that provides a context for the decoder when it is being used to decode an entire file
        */
        static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupRatscchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.IeTupRatscchReport", Assembly.GetExecutingAssembly());

                if (method != null)
                    method.Invoke(null, new object[] { message, formatData, context });

                if (message.Optionalack_ok != null)
                {
                    formatData.BeginIE(IeRatscch_ACK_OK.GetName(message.Optionalack_ok), IeRatscch_ACK_OK.GetValueText(message.Optionalack_ok));
                    IeRatscch_ACK_OK.FormatIE(message.Optionalack_ok, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalack_err != null)
                {
                    formatData.BeginIE(IeRatscch_ACK_ERR.GetName(message.Optionalack_err), IeRatscch_ACK_ERR.GetValueText(message.Optionalack_err));
                    IeRatscch_ACK_ERR.FormatIE(message.Optionalack_err, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalack_unk != null)
                {
                    formatData.BeginIE(IeRatscch_ACK_UNK.GetName(message.Optionalack_unk), IeRatscch_ACK_UNK.GetValueText(message.Optionalack_unk));
                    IeRatscch_ACK_UNK.FormatIE(message.Optionalack_unk, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalcmi_phase_req != null)
                {
                    formatData.BeginIE(IeRatscch_CMI_PHASE_REQ.GetName(message.Optionalcmi_phase_req), IeRatscch_CMI_PHASE_REQ.GetValueText(message.Optionalcmi_phase_req));
                    IeRatscch_CMI_PHASE_REQ.FormatIE(message.Optionalcmi_phase_req, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalamr_config_req != null)
                {
                    formatData.BeginIE(IeRatscch_AMR_CONFIG_REQ.GetName(message.Optionalamr_config_req), IeRatscch_AMR_CONFIG_REQ.GetValueText(message.Optionalamr_config_req));
                    IeRatscch_AMR_CONFIG_REQ.FormatIE(message.Optionalamr_config_req, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalthresh_req != null)
                {
                    formatData.BeginIE(IeRatscch_THRESH_REQ.GetName(message.Optionalthresh_req), IeRatscch_THRESH_REQ.GetValueText(message.Optionalthresh_req));
                    IeRatscch_THRESH_REQ.FormatIE(message.Optionalthresh_req, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        #endregion

        #region FormatMessage

        /* This module formats the message to produce a text summary (intended for display in the Message view or INFO window) and produces a list of 
         * structured fields extracted from the message (structure suitable for import into a database or processing by a script).
         * message - The message to be formatted (this call will attempt to cast this Message into the specific type for this class)
         * formatData - A collection of the structured fields extracted by decoding the message
         * context - An object that provides a context for the decoder when it is being used to decode an entire file
         * 
         * Returns: Indicates whether the message has been successfully decoded
        */
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Tup.TupRatscchReport specificMessage = message as NORRIRA.Decoder.Messages.Tup.TupRatscchReport;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion

        #endregion
        #endregion
    }
    #endregion
    #endregion
}
