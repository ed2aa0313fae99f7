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

    [MessageAttribute(MessageIdentity.LG_LTEL1CFIINFORMATION)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE L1 CFI Information")]
    public static class LGLteL1CfiInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1CfiInformation message, FormatData formatData, TextDecoderContext context)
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

                formatData.AddField("Validity", message.Validity);
                formatData.AddField("NumberOfOfdmSymbolsLength1", message.NumberOfOfdmSymbolsLength1);
                formatData.AddField("NumberOfOfdmSymbolsLength2", message.NumberOfOfdmSymbolsLength2);
                formatData.AddField("NumberOfOfdmSymbolsLength3", message.NumberOfOfdmSymbolsLength3);
                formatData.AddField("NumberOfOfdmSymbolsLength4", message.NumberOfOfdmSymbolsLength4);
                formatData.AddField("TotalCount", message.TotalCount);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            if (message as NORRIRA.Decoder.Messages.LG.LGLteL1CfiInformation != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteL1CfiInformation)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
