namespace NORRIRA.Decoder.Text.Internal
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.Internal_0x9000_AT_Command_Response_Report)]
    [System.ComponentModel.DisplayNameAttribute("AT Command/Response Report")]
    public static class AtCommandResponseReport
    {
        /// <summary>
        /// Format a message as text.
        /// </summary>
        /// <param name="message">Message instance to format</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        static private void FormatMessage(NORRIRA.Decoder.Messages.Internal.AtCommandResponseReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo customMethodRef = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Messages_Internal_Decoder_Text_AtCommandResponseReport", System.Reflection.Assembly.GetExecutingAssembly());
                if (null != customMethodRef)
                {
                    object[] parameters = new object[3];
                    parameters[0] = message;
                    parameters[1] = formatData;
                    parameters[2] = context;
                    customMethodRef.Invoke(null, parameters);
                }

                formatData.AddField("Info Type", message.Type);

                if (message.OptionalVer0atString != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetName(message.OptionalVer0atString), NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(message.OptionalVer0atString));
                    NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(message.OptionalVer0atString, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Format a message as text.
        /// </summary>
        /// <param name="message">Message instance to format</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        /// <returns>True if the message type matches and the message is formatted</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool formattedMessage = false;

            if (message is NORRIRA.Decoder.Messages.Internal.AtCommandResponseReport)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Internal.AtCommandResponseReport)message, formatData, context);
                formattedMessage = true;
            }

            return formattedMessage;
        }

    }
}
