namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;

    #region Message Declaration
        
    [DisplayName("Redirect Message")]
    [GeneratedCode(CodeObjects.CodeGenerator, CodeObjects.Version)]
    [Message(MessageIdentity.MessageTypeID_107124224)]
    public static class EvdoAirLinkManagementProtocolRedirect
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolRedirect message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(CodeObjects.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(FieldNames.NumChannel_74881, message.NumChannel);
                string numberOfItems = string.Empty;
                if (message.NumChannel_ARRAY != null)
                {
                    formatData.BeginArray(ArrayNames.NumChannel_ARRAY_330944, "");
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeChannelRecord item in message.NumChannel_ARRAY)
                    {
                        formatData.BeginArrayItem(numberOfItems);
                        formatData.BeginIE(IeNames.ChannelRecord_87781, IeChannelRecord.GetValueText(item));
                        IeChannelRecord.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();

                }
            }

        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolRedirect msg = message as NORRIRA.Decoder.Messages.Cdma.EvdoAirLinkManagementProtocolRedirect;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    #endregion
}
