namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconEmmCsSerNotification)]
    [DisplayName("EMM CS Service Notification")]
    public static class HiSiliconEmmCsSerNotification
    {
        /// <summary>
        /// Formats the specified HiSiliconEmmCsSerNotification Message
        /// </summary>
        /// <param name="message">HiSilicon Emm Cs Service Notification message to be formatted.</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmCsSerNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"VzFhgz5KZmt/nf8oZ3T5vwN57bSN7RtSTj5T1fifh9oU7M7tOamR""LVam9l0Lzbkw/3IQAHcaJW+y1/sq5G69r3pfwPzPHCmNSVaWt0HBw=", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Formats the specified Hisilicon Emm Cs Service Notification message.
        /// </summary>
        /// <param name="message">Hisilicon Emm Cs Service Notification message.</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context.</param>
        /// <returns>True if the given message is processed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageProcessed = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmCsSerNotification currentMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmCsSerNotification;

            if (currentMessage != null)
            {
                FormatMessage(currentMessage, formatData, context);
                messageProcessed = true;
            }

            return messageProcessed;
        }
    }
}
