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
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [DisplayName("MM State Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconGuMmStateReq)]
    public static class HiSiliconGuMmStateReq
    {
        /// <summary>
        /// Formats the specified Hisilicon Gu Mm State Request Message.
        /// </summary>
        /// <param name="message">HiSilicon Gu Mm State Request message to be formatted.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"fqw3QfBqsj9r3ugHjVKVhxVqB3zUO+6AKFNHBnP4atGjSUcipCOos55cssdNwUzw", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Data", message.Data);
            }
        }

        /// <summary>
        /// Formats the specified Hisilicon Gu Mm State Request message.
        /// </summary>
        /// <param name="message">HiSilicon Gu Mm State Request message.</param>
        /// <returns>True if the given message is processed; otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateReq currentMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuMmStateReq;

            if (currentMessage != null)
            {
                FormatMessage(currentMessage, formatData, context);
                flag = true;
            }

            return flag;
        }
    }
}
