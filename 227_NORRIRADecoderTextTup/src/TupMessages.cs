namespace NORRIRA.Decoder.Text.Tup
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SMF_SCAN_MODE_SET_REQ")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SMF_SCAN_MODE_SET_REQ)]
    public static class SmfScanModeSetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanModeSetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string itemName = string.Empty;
                if (message.MessageData != null)
                {
                    formatData.BeginArray("MessageData", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Tup.IeScanSettings element in message.MessageData)
                    {
                        formatData.BeginArrayItem(itemName);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeScanSettings.GetName(element), NORRIRA.Decoder.Text.Tup.IeScanSettings.GetValueText(element));
                        NORRIRA.Decoder.Text.Tup.IeScanSettings.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.SmfScanModeSetReq decodedMessage = message as NORRIRA.Decoder.Messages.Tup.SmfScanModeSetReq;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.SmfScanModeSetReq.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SEQ_MODIFY_MSG_RSP")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SEQ_MODIFY_MSG_RSP)]
    public static class SeqModifyMsgRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqModifyMsgRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.SeqModifyMsgRsp decodedMessage = message as NORRIRA.Decoder.Messages.Tup.SeqModifyMsgRsp;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.SeqModifyMsgRsp.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MOD_SEND_MSG_REQ")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MOD_SEND_MSG_REQ)]
    public static class ModSendMsgReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.ModSendMsgReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("SignallingLayer", message.SignallingLayer);
                formatData.AddField("TupDirection", message.TupDirection);
                string itemName = string.Empty;
                if (message.MessageData != null)
                {
                    formatData.BeginArray("MessageData", string.Empty);
                    foreach (byte element in message.MessageData)
                    {
                        itemName = string.Format("Data: {0}", element);
                        formatData.BeginArrayItem(itemName);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.ModSendMsgReq decodedMessage = message as NORRIRA.Decoder.Messages.Tup.ModSendMsgReq;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.ModSendMsgReq.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("CSH_CELL_BAR_SET_RSP")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CSH_CELL_BAR_SET_RSP)]
    public static class CshCellBarSetRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshCellBarSetRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.CshCellBarSetRsp decodedMessage = message as NORRIRA.Decoder.Messages.Tup.CshCellBarSetRsp;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.CshCellBarSetRsp.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MMI_ANSWER_MODE_SET_REQ")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MMI_ANSWER_MODE_SET_REQ)]
    public static class MmiAnswerModeSetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiAnswerModeSetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("AnswerMode", message.AnswerMode);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.MmiAnswerModeSetReq decodedMessage = message as NORRIRA.Decoder.Messages.Tup.MmiAnswerModeSetReq;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.MmiAnswerModeSetReq.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MMI_CALL_REDIAL_RSP")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MMI_CALL_REDIAL_RSP)]
    public static class MmiCallRedialRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiCallRedialRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.MmiCallRedialRsp decodedMessage = message as NORRIRA.Decoder.Messages.Tup.MmiCallRedialRsp;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.MmiCallRedialRsp.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("ACU_AUTHENTICATION_GET_RSP")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ACU_AUTHENTICATION_GET_RSP)]
    public static class AcuAuthenticationGetRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuAuthenticationGetRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                if (message.OptionalVALID != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericAR1.GetName(message.OptionalVALID.AR1), NORRIRA.Decoder.Text.Tup.IeGenericAR1.GetValueText(message.OptionalVALID.AR1));
                    NORRIRA.Decoder.Text.Tup.IeGenericAR1.FormatIE(message.OptionalVALID.AR1, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.AcuAuthenticationGetRsp decodedMessage = message as NORRIRA.Decoder.Messages.Tup.AcuAuthenticationGetRsp;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.AcuAuthenticationGetRsp.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MMI_TEMPERATURE_GET_RSP")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.MMI_TEMPERATURE_GET_RSP)]
    public static class MmiTemperatureGetRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiTemperatureGetRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetName(message.result), NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.GetValueText(message.result));
                NORRIRA.Decoder.Text.Tup.IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                if (message.OptionalVALID != null)
                {
                    formatData.AddField("Temperature", message.OptionalVALID.Temperature);
                }

            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.MmiTemperatureGetRsp decodedMessage = message as NORRIRA.Decoder.Messages.Tup.MmiTemperatureGetRsp;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.MmiTemperatureGetRsp.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SEQ_REPEAT_REQ")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SEQ_REPEAT_REQ)]
    public static class SeqRepeatReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqRepeatReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("LoopCounter", message.LoopCounter);
                formatData.AddField("JumpIndex", message.JumpIndex);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.SeqRepeatReq decodedMessage = message as NORRIRA.Decoder.Messages.Tup.SeqRepeatReq;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.SeqRepeatReq.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SMF_SCAN_NEIGHBOUR_GET_REQ")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SMF_SCAN_NEIGHBOUR_GET_REQ)]
    public static class SmfScanNeighborGetReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanNeighborGetReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.SmfScanNeighborGetReq decodedMessage = message as NORRIRA.Decoder.Messages.Tup.SmfScanNeighborGetReq;
            if (decodedMessage != null)
            {
                NORRIRA.Decoder.Text.Tup.SmfScanNeighborGetReq.FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
