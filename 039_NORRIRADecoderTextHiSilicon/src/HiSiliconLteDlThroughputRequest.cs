namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Framework.Text;
    using Decoder.Messages.HiSilicon;
    using Decoder.Framework.MessageIdentification;
    using IdentityRepository;
    using Decoder = NORRIRA.Decoder;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// LTE下行吞吐量请求
    /// </summary>
    [MessageAttribute(MessageIdentity.HiSiliconLteDlThroughputRequest)]
    [DisplayName("DL Throughput Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteDlThroughputRequest
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconLteDlThroughputRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Enable", message.Enable);
                formatData.AddField("ReportPeriod", message.ReportPeriod);
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>true or false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            Decoder.Messages.HiSilicon.HiSiliconLteDlThroughputRequest msg = message as Decoder.Messages.HiSilicon.HiSiliconLteDlThroughputRequest;

            if (msg != null)
            {
                HiSiliconLteDlThroughputRequest.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
