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

    [MessageAttribute(MessageIdentity.LG_LTEMACHARQACKNACKINFO)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE MAC HARQ ACK/NACK Info")]
    public static class LGLteMacHarqAckNackInfo
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteMacHarqAckNackInfo message, FormatData formatData, TextDecoderContext context)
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

                formatData.AddField("NumMacHqInfo", message.NumMacHqInfo);
                var m_2450572 = string.Empty;
                if (message.DmMacHqAckNackDb != null)
                {
                    formatData.BeginArray("DmMacHqAckNackDb", string.Empty);

                    foreach (var item in message.DmMacHqAckNackDb)
                    {
                        formatData.BeginArrayItem(m_2450572);
                        formatData.BeginIE(IeDmMacHqAckNackDbItem.GetName(item), IeDmMacHqAckNackDbItem.GetValueText(item));
                        IeDmMacHqAckNackDbItem.FormatIE(item, formatData, context);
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
            if (message as NORRIRA.Decoder.Messages.LG.LGLteMacHarqAckNackInfo != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteMacHarqAckNackInfo)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
