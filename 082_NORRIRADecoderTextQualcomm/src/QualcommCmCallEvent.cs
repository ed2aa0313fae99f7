namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("CM Call Event"), Message(MessageIdentity.QualcommCmCallEvent)]
    public static class QualcommCmCallEvent
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommCmCallEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                string str = string.Empty;
                str = string.Format("{0} [{1}]", message.CallEvent, QualcommCmCallEventNameTable.Lookup(message.CallEvent));
                formatData.AddField("Type", str, new object[0]);
                formatData.AddField("MsmID", message.MsmId);
                formatData.AddField("CallDirection", string.Format("{0} [{1}]", message.CallDirection, QualcommCmCallEvent_DirectionTable.Lookup(message.CallDirection)), new object[0]);
                formatData.AddField("Line", string.Format("{0} [Line {1}]", message.Line, message.Line + 1), new object[0]);
                str = string.Format("{0} [{1}]", message.CallType, QualcommCallTypeTable.Lookup(message.CallType));
                formatData.AddField("CallType", str, new object[0]);
                string text2 = string.Empty;
                text2 = string.Format("{0} [{1}]", message.SystemMode, QualcommSystemModeBit8Table.Lookup(message.SystemMode));
                formatData.AddField("SystemMode", text2, new object[0]);
                str = string.Empty;
                str = string.Format("{0} [{1}]", message.CallState, QualcommCallStateTable.Lookup(message.CallState));
                formatData.AddField("CallState", str, new object[0]);
                formatData.AddField("CallConnectTime", message.CallConnectTime);
                formatData.AddField("CallEndTime", message.CallEndTime);
                formatData.AddField("CallClientID", message.CallClientId);
                formatData.AddField("NumCallsEnded", message.NumCallsEnded);
                text2 = string.Empty;
                text2 = string.Format("{0} [{1}]", message.EndStatus, QualcommCmCallEventEndStatusTable.Lookup(message.EndStatus));
                formatData.AddField("EndStatus", text2, new object[0]);
                formatData.AddField("BytesTransmitted", message.BytesTransmitted);
                formatData.AddField("BytesReceived", message.BytesReceived);
                formatData.AddField("RequestingClientID", message.RequestingClientId);
                formatData.AddField("CallID", message.CallId);
                formatData.BeginIE("numberBuffer", IeQualcommCmCallEvent_NumberBuffer.GetValueText(message.numberBuffer));
                IeQualcommCmCallEvent_NumberBuffer.FormatIE(message.numberBuffer, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("redirectingNumber", IeQualcommCmCallEvent_RedirectingNumber.GetValueText(message.redirectingNumber));
                IeQualcommCmCallEvent_RedirectingNumber.FormatIE(message.redirectingNumber, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("alpha", IeQualcommAsciiString_TrailingLength.GetValueText(message.alpha));
                IeQualcommAsciiString_TrailingLength.FormatIE(message.alpha, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeQualcommCmCallEvent_Signal.GetName(message.signal), IeQualcommCmCallEvent_Signal.GetValueText(message.signal));
                IeQualcommCmCallEvent_Signal.FormatIE(message.signal, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("CallEndParams", IeQualcommCmCallEvent_EndParams.GetValueText(message.CallEndParams));
                IeQualcommCmCallEvent_EndParams.FormatIE(message.CallEndParams, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            Messages.Qualcomm.QualcommCmCallEvent message2 = message as Messages.Qualcomm.QualcommCmCallEvent;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
