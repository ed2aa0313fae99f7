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
    /// 请求UE调度状态信息
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconLteUeScheduleRequestStatusInformation)]
    [DisplayName("UE Schedule Request Status Information")]
    public static class HiSiliconLteUeScheduleRequestStatusInformation
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(
            Decoder.Messages.HiSilicon.HiSiliconLteUeScheduleRequestStatusInformation message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                IeUeScheduleRequestStatusInformation.FormatIE(message.ScheduledStatusInfo, formatData, context);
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

            Decoder.Messages.HiSilicon.HiSiliconLteUeScheduleRequestStatusInformation msg = message as Decoder.Messages.HiSilicon.HiSiliconLteUeScheduleRequestStatusInformation;

            if (msg != null)
            {
                HiSiliconLteUeScheduleRequestStatusInformation.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
