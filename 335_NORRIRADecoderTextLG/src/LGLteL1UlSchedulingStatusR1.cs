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

    [MessageAttribute(MessageIdentity.LG_LTEL1ULSCHEDULINGSTATUSR1)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE L1 UL Scheduling Status (R1)")]
    public static class LGLteL1UlSchedulingStatusR1
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1UlSchedulingStatusR1 message, FormatData formatData, TextDecoderContext context)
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

                formatData.AddField("FrameNumber", message.FrameNumber);
                formatData.AddField("SubFrameNumber", message.SubFrameNumber);
                var m_2441010 = string.Empty;
                if (message.UlControlInfo != null)
                {
                    formatData.BeginArray("UlControlInfo", string.Empty);

                    foreach (var item in message.UlControlInfo)
                    {
                        formatData.BeginArrayItem(m_2441010);
                        formatData.BeginIE(IeUlControlInfoItem.GetName(item), IeUlControlInfoItem.GetValueText(item));
                        IeUlControlInfoItem.FormatIE(item, formatData, context);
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
            if (message as NORRIRA.Decoder.Messages.LG.LGLteL1UlSchedulingStatusR1 != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteL1UlSchedulingStatusR1)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
