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
    /// EMM TAU完成
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconEmmTauAcomplish)]
    [DisplayName("EMM TAU Accomplish")]
    public static class HiSiliconEmmTauAcomplish
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconEmmTauAcomplish message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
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

            Decoder.Messages.HiSilicon.HiSiliconEmmTauAcomplish msg = message as Decoder.Messages.HiSilicon.HiSiliconEmmTauAcomplish;

            if (msg == null)
            {
                return result;
            }

            HiSiliconEmmTauAcomplish.FormatMessage(msg, formatData, context);
            result = true;

            return result;
        }
    }
}
