namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    /// <summary>
    /// A static class used to Format HiSilicon Gu Hsupa Link Quality Statistics Request Message Contents.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HSUPA Link Quality Statistics Request")]
    [Message(MessageIdentity.HiSiliconGuHsupaLinkQualityStatisticsReq)]
    public static class HiSiliconGuHsupaLinkQualityStatisticsReq
    {
        /// <summary>
        /// Formats the specified HiSilicon Gu Hsupa Link Quality Statistics Request message.
        /// </summary>
        /// <param name="message">Hisilicon Gu Hsupa Link Quality Statistics Request message to be formatted.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsReq message, FormatData formatData, TextDecoderContext context)
        {
            string switchValue;

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"fqw3QfBqsj9r3ugHjVKVhxVqB3zUO+6AKFNHBnP4atGjSUcipCOos55cssdNwUzw", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                switchValue = string.Format(@"&""G}mN{gRy'uH{", GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("Report", switchValue);
                formatData.AddField("ReportPeriod", string.Format(@"^,J{QZK~''huX", message.ReportPeriod));
            }
        }

        /// <summary>
        /// Formats the specified HiSilicon Gu Hsupa Link Quality Statistics Request message.
        /// </summary>
        /// <param name="message">Hisilicon Gu Hsupa Link Quality Statistics Request message.</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context.</param>
        /// <returns>True if the given message is processed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsReq currentMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsReq;

            if (currentMessage != null)
            {
                FormatMessage(currentMessage, formatData, context);
                flag = true;
            }

            return flag;
        }
    }
}
