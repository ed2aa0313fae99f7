namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.LG_LTECONNECTCONTROLINDICATION2)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE UE Connect Control Indication 2")]
    public static class LGLteConnectControlIndication2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteConnectControlIndication2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var customMethod =
                    TextUtility.GetFormatMessageMethod(
                        FormatData.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (customMethod != null)
                {
                    customMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeConnectionResponse.GetName(message.Content), IeConnectionResponse.GetValueText(message.Content));
                IeConnectionResponse.FormatIE(message.Content, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            if (message as NORRIRA.Decoder.Messages.LG.LGLteConnectControlIndication2 != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteConnectControlIndication2)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
