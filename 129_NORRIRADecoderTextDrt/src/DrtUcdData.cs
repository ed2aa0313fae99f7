/*
 * Formats a DRT UCD data list message as text. The public FormatMessage accepts any Message, keeps
 * only DrtUcdData instances and forwards them to the private overload. That overload writes output
 * only after TryDecodeMessage succeeds: first whatever the reflected format method adds, then the
 * UCD element count, then an array holding one information element per UCD entry.
 */
namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message identity 29192 is what links this formatter to the UCD data list message.
    /// </summary>
    [MessageAttribute((MessageIdentity)29192), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DRT UCD Data List")]
    public static class DrtUcdData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtUcdData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // A null result from the reflective lookup is tolerated; the shared step is then
                // skipped and the message's own fields are still written.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12415), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // The count is written as decoded, so it appears even when the list itself is
                // null.
                formatData.AddField(gnga8s.qfuvok("", 41270), message.numberOfUcdData);
                string index = string.Empty;
                if (message.UcdDataList != null)
                {
                    formatData.BeginArray(gnga8s.qfuvok("", 64267), string.Empty);
                    // Every UCD entry gets a Begin/End pair for both the array item and the IE,
                    // keeping the nesting balanced however many entries the list holds.
                    foreach (NORRIRA.Decoder.Messages.Drt.IeUcdData data in message.UcdDataList)
                    {
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(IeUcdData.GetName(data), IeUcdData.GetValueText(data));
                        IeUcdData.FormatIE(data, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// The boolean result tells the caller whether this formatter handled the message: true for
        /// a DrtUcdData, false for anything else, including null.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Drt.DrtUcdData messageObject = message as NORRIRA.Decoder.Messages.Drt.DrtUcdData;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
