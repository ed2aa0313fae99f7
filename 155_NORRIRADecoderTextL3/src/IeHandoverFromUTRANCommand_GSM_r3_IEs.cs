using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    ///  Formatting class for IeHandoverFromUTRANCommand_GSM_r3_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverFromUTRANCommand_GSM_r3_IEs
    {
        /// <summary>
        /// Format of IeHandoverFromUTRANCommand_GSM_r3_IEs
        /// </summary>
        /// <param name="ie">IeHandoverFromUTRANCommand_GSM_r3_IEs object that gives the actual data</param>
        /// <param name="formatData">Object that holds the formatted data </param>
        /// <param name="context">Decoder context used while formatting.</param>

        public static void FormatIE(

	    this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r3_IEs ie, 
	    NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

            #region Mandatory IE Formatting




            #region Rrc_TransactionIdentifier
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            ie.rrc_TransactionIdentifier.FormatIE(formatData,context);
            formatData.EndIE();
            #endregion

            #region Optional IE Formatting



            #region ActivationTime
            if ((ie.OptionalactivationTime != null))
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion



            #region ToHandoverRAB_Info
            if ((ie.OptionaltoHandoverRAB_Info != null))
            {
                formatData.BeginIE("toHandoverRAB-Info", IeRAB_Info.GetValueText(ie.OptionaltoHandoverRAB_Info));
                ie.OptionaltoHandoverRAB_Info.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion


            #endregion // Optional IE Formatting



            #region Frequency_band
            var frequency_band_result = string.Empty;
            frequency_band_result = string.Format(
                                        "{0}",
                                        Frequency_BandTable.Lookup(ie.frequency_band)
                                        );
            formatData.AddField("frequency-band", frequency_band_result);
            #endregion




            #region GSM_Message
            var gsm_message_result = string.Empty;
            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r3_IEs._choice_2_enum.single_GSM_Message)
                gsm_message_result = "single-GSM-Message";
            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r3_IEs._choice_2_enum.gsm_MessageList)
                gsm_message_result = "gsm-MessageList";

            if (string.IsNullOrEmpty(gsm_message_result))
            {
                gsm_message_result = "ERROR Unknown choice"; //Should not be here
            }

            formatData.AddField("gsm-message", gsm_message_result);

            if (ie.Optionalgsm_MessageListgsm_Messages != null)
            {
                formatData.BeginIE("gsm-Messages", IeGSM_MessageList.GetValueText(ie.Optionalgsm_MessageListgsm_Messages));
                ie.Optionalgsm_MessageListgsm_Messages.FormatIE(formatData,context);
                formatData.EndIE();
            }
            #endregion


            #endregion // Mandatory IE Formatting

        }

        /// <summary>
        /// Retrieves the IEs value text if need be. Typically only used for top level items such as messages.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The string that gives additional information about the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r3_IEs ie)
        {
            return string.Empty;

        }


        /// <summary>
        /// Retrieves the name of the IEs value text if need be.
        /// </summary>
        /// <param name="ie">IE object that gives the actual data</param>
        /// <returns>The name of the object </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r3_IEs ie)
        {
            return "HandoverFromUTRANCommand_GSM_r3_IEs";
        }
    }
}
