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

    [MessageAttribute(MessageIdentity.LG_LTEL1PDSCHBLER)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE L1 PDSCH BLER")]
    public static class LGLteL1PdschBler
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1PdschBler message, FormatData formatData, TextDecoderContext context)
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

                var m_2475312 = string.Empty;
                if (message.BlerInfo != null)
                {
                    formatData.BeginArray("BlerInfo", string.Empty);

                    foreach (var item in message.BlerInfo)
                    {
                        formatData.BeginArrayItem(m_2475312);
                        formatData.BeginIE(IeBlerInfoItem.GetName(item), IeBlerInfoItem.GetValueText(item));
                        IeBlerInfoItem.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            if (message as NORRIRA.Decoder.Messages.LG.LGLteL1PdschBler != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteL1PdschBler)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
