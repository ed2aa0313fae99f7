namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    /// <summary>
    ///  Text format class for OnDeviceTraceLog message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceTraceLog)]
    [System.ComponentModel.DisplayName("Trace Log")]
    public static class OnDeviceTraceLog
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLog message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Intentionally left blank for messages with no L3 messages.
                // Get reference to the FormatMessage method from the TextUtility class.
                System.Reflection.MethodInfo formatL3Message = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatL3Message != null)
                {
                    // Dynamically invoke the FormatMessage method based on the message type.
                    formatL3Message.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
                }
                string textMsg = string.Empty;
                string textMsg2 = string.Empty;
                textMsg = string.Format("{0}", NORRIRA.Decoder.Text.OnDeviceGeneral.Tables.LogLevelTable.Lookup(message.LogLevel));
                formatData.AddField("LogLevel", textMsg);
                textMsg2 = string.Format("{0}", NORRIRA.Decoder.Text.OnDeviceGeneral.Tables.ContextIdTable.Lookup(message.ContextTraceId));
                formatData.AddField("ContextTraceId", textMsg2);
                textMsg = string.Format("{0}", NORRIRA.Decoder.Text.OnDeviceGeneral.Tables.ServiceIdTable.Lookup(message.ServiceTraceId));
                formatData.AddField("ServiceTraceId", textMsg);
                formatData.AddField("UeTimestamp", message.UeTimestamp);
                formatData.AddField("TagLength", message.TagLength);
                if ((message.OptionalTagString != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.OptionalTagString), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalTagString));
                    NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalTagString, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("LogLength", message.LogLength);
                if ((message.OptionalLogString != null))
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.OptionalLogString), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalLogString));
                    NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalLogString, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        ///  Text format class for OnDeviceTraceLog message.
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLog castedMsg = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLog;
            if (castedMsg != null)
            {
                FormatMessage(castedMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
