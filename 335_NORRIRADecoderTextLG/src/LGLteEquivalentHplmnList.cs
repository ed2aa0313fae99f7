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

    [MessageAttribute(MessageIdentity.LG_LTEEQUIVALENTHPLMNLIST)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE Equivalent HPLMN List")]
    public static class LGLteEquivalentHplmnList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteEquivalentHplmnList message, FormatData formatData, TextDecoderContext context)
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

                formatData.AddField("NumberOfPlmnInList", message.NumberOfPlmnInList);
                formatData.BeginIE(IePlmnList.GetName(message.PlmnList), IePlmnList.GetValueText(message.PlmnList));
                IePlmnList.FormatIE(message.PlmnList, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            if (message as NORRIRA.Decoder.Messages.LG.LGLteEquivalentHplmnList != null)
            {
                FormatMessage((NORRIRA.Decoder.Messages.LG.LGLteEquivalentHplmnList)message, formatData, context);
                result = true;
            }

            return result;
        }
    }

}
