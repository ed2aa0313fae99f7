namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Message(MessageIdentity.PchGlobalServiceRedirection)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Global Service Redirection")]
    public static class PchGlobalServiceRedirection
    {
        private static void FormatMessage(Messages.Cdma.PchGlobalServiceRedirection message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context });
                }
                formatData.AddField("PILOT_PN", message.PILOT_PN);
                formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
                formatData.AddField("REDIRECT_ACCOLC", message.REDIRECT_ACCOLC);
                formatData.AddField("RETURN_IF_FAIL", message.RETURN_IF_FAIL);
                formatData.AddField("DELETE_TMSI", message.DELETE_TMSI);
                formatData.AddField("EXCL_P_REV_MS", message.EXCL_P_REV_MS);

                formatData.BeginIE(IeRedirectionSystemSpecific.GetName(message.RedirectionSystemSpecific), IeRedirectionSystemSpecific.GetValueText(message.RedirectionSystemSpecific));
                {
                    IeRedirectionSystemSpecific.FormatIE(message.RedirectionSystemSpecific, formatData, context);
                }
                formatData.EndIE();

                IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.PchGlobalServiceRedirection messageObject = message as NORRIRA.Decoder.Messages.Cdma.PchGlobalServiceRedirection;
            if (messageObject != null)
            {
                PchGlobalServiceRedirection.FormatMessage(messageObject, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
