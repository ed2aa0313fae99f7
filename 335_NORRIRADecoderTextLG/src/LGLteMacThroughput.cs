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

    [MessageAttribute(MessageIdentity.LG_LTEMACTHROUGHPUT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE MAC Throughput")]
    public static class LGLteMacThroughput
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteMacThroughput message, FormatData formatData, TextDecoderContext context)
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

                formatData.AddField("MacDlTotalBytes", message.MacDlTotalBytes);
                formatData.AddField("DorbeTraTotalBytes", message.DorbeTraTotalBytes);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            if (message as NORRIRA.Decoder.Messages.LG.LGLteMacThroughput != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteMacThroughput)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
