using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Formats the TvpCommandAck message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Tvp Command Ack")]
    [Message(8473)]
    public static class TvpCommandAck
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCommandAck message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call any custom callback
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormattedTvpCommandAck", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new Object[] { message, formatData, context });
                }

                formatData.BeginIE(IeTvpCommandAckType.GetName(message.ackType), IeTvpCommandAckType.GetValueText(message.ackType));
                IeTvpCommandAckType.FormatIE(message.ackType, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get additional information text for the specified message.
        /// <param name="message">The message to get additional information text for.</param>
        /// </summary>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.BraneNia.TvpCommandAck message)
        {
            if (message.TryDecodeMessage())
            {
                string result = String.Empty;
                if (message.ackType.OptionalTCAI_GetProbeMode != null)
                {
                    result = String.Format("Probe Id = {0}", message.ackType.OptionalTCAI_GetProbeMode.ProbeId);
                }
                else if (message.ackType.OptionalTCAI_SetProbeMode != null)
                {
                    result = String.Format("Probe Id = {0}, Result = {1}", message.ackType.OptionalTCAI_SetProbeMode.ProbeId, message.ackType.OptionalTCAI_SetProbeMode.Result);
                }
                else if (message.ackType.OptionalTCAI_ExecuteTestCode != null)
                {
                    if (message.ackType.OptionalTCAI_ExecuteTestCode.callbackId == 170 || message.ackType.OptionalTCAI_ExecuteTestCode.callbackId == 171 || message.ackType.OptionalTCAI_ExecuteTestCode.callbackId == 172)
                    {
                        result = String.Format("Callback Id = {0}, Block Id = {1}, Function Id = {2}, Result = {3}", message.ackType.OptionalTCAI_ExecuteTestCode.callbackId, message.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.controlValue.BlockId, message.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.controlValue.FunctionId, message.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.Result);
                    }
                    else
                    {
                        result = String.Format("Callback Id = {0}, Result = {1}", message.ackType.OptionalTCAI_ExecuteTestCode.callbackId, message.ackType.OptionalTCAI_ExecuteTestCode.OptionalNO_NORRIRA.Result);
                    }
                }
                else if (message.ackType.OptionalTCAI_GetSoftwareVersion != null)
                {
                    result = "Get Software Version (no additional info)";
                }
                else if (message.ackType.OptionalTCAI_GetTestCodeVersion != null)
                {
                    result = "Get Test Code Version (no additional info)";
                }
                else if (message.ackType.OptionalTCAI_SetTvpPacking != null)
                {
                    result = "Set Tvp Packing (no additional info)";
                }
                // 
                // Handle WCDMA opcodes
                //
                else if (message.ackType.OptionalTCAI_PkiActivateSession != null)
                {
                    result = "WCDMA PKI Activate Session (no additional info)";
                }
                else if (message.ackType.OptionalTCAI_PkiAuthentication != null)
                {
                    result = "WCDMA PKI Authentication (no additional info)";
                }
                else if (message.ackType.OptionalTCAI_PkiEndSession != null)
                {
                    result = "WCDMA PKI End Session (no additional info)";
                }
                return result;
            }
            return String.Empty;
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The format data to format the message with.</param>
        /// <param name="context">The decoder context.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpCommandAck concreteMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpCommandAck;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Gets additional information text for the specified message.
        /// <param name="message">The message to get additional information text for.</param>
        /// </summary>
        public static String GetAdditionalInfoText(Message message)
        {
            String result = string.Empty;
            NORRIRA.Decoder.Messages.BraneNia.TvpCommandAck concreteMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpCommandAck;
            if (concreteMessage != null)
            {
                result = GetAdditionalInfoText(concreteMessage);
            }
            return result;

        }

        /// <summary>
        /// Creates a handler that can get additional info text.
        /// </summary>
        /// <returns></returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
