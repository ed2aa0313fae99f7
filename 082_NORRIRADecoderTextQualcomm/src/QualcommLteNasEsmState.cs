using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text decode methods for request __MESSAGE_NAME(LTE NAS ESM State)__
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE NAS ESM State")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_Nas_Esm_Update_Analyzer_State_Id)]
    public static class QualcommLteNasEsmState
    {
        #region Methods
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmState message, FormatData formatData, TextDecoderContext context)
        {
            #region FormatMessage Incomplete
            if (message.TryDecodeMessage() == true)
            {
                #region Custom Text Handler
                MethodInfo customTextHandler = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customTextHandler != null)
                {
                    customTextHandler.Invoke(null, new object[] { message, formatData, context });
                }
                #endregion

                #region Version
                formatData.AddField("Optional Version", message.Version);
                #endregion

                #region Tag OptionalVersion1
                if (message.OptionalVersion1 != null)
                {
                    string constructProcedureStateText=string.Empty;
                    #region Tag Old
                    #region PRESENT
                    formatData.AddField("Instance ID", message.OptionalVersion1.InstanceId);
                    constructProcedureStateText=String.Format("{0}",message.OptionalVersion1.ProcedureState);
                    formatData.AddField("Core Procedure State", constructProcedureStateText);

                    formatData.AddField("Procedure Transaction ID", message.OptionalVersion1.ProcedureTransactionId);
                    formatData.AddField("Service Data Flow ID", message.OptionalVersion1.ServiceDataFlowId);
                    formatData.AddField("Pending Message ID", message.OptionalVersion1.PendingMessageId);
                    #endregion
                    #endregion Tag Old
                }
                #endregion


            }
            #endregion FormatMessage Incomplete
        }
        #endregion
        #region FormatMessage

        /// <summary>
        /// Formats a message to text for readable data. 
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            var msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmState;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                success = true;
            }
            return success;
        }
        #endregion

        #endregion
    }
}
