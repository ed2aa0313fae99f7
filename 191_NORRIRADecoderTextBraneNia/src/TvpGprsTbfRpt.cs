namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    /// <summary>
    /// This class provides message level formatting for the message as a NORRIRA.Decoder.Framework.Text.TextGenerator.
    /// </summary>
    [DisplayName("RR GPRS TBF Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TvpGprsTbfRpt)]
    public static class TvpGprsTbfRpt
    {
        /// <summary>
        /// This function is called from within this package's Decoder class to format this message.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The NORRIRA.Decoder.Framework.Text.FormatData object containing the message's text</param>
        /// <param name="context">The context that is provided to the NORRIRA.Decoder.Framework.Text.TextDecoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpGprsTbfRpt message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod is object)
                    formatMethod.Invoke(null, new[] { message, (object)formatData, (object)context });
                if (message.OptionalrrTbfDl is object)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeRRTbf_Dl.GetName(message.OptionalrrTbfDl), NORRIRA.Decoder.Text.BraneNia.IeRRTbf_Dl.GetValueText(message.OptionalrrTbfDl));
                    NORRIRA.Decoder.Text.BraneNia.IeRRTbf_Dl.FormatIE(message.OptionalrrTbfDl, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalrrTbfUl is object)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeRRTbf_Ul.GetName(message.OptionalrrTbfUl), NORRIRA.Decoder.Text.BraneNia.IeRRTbf_Ul.GetValueText(message.OptionalrrTbfUl));
                    NORRIRA.Decoder.Text.BraneNia.IeRRTbf_Ul.FormatIE(message.OptionalrrTbfUl, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalrrTbfReleaseCause is object)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeRRTbf_RC.GetName(message.OptionalrrTbfReleaseCause), NORRIRA.Decoder.Text.BraneNia.IeRRTbf_RC.GetValueText(message.OptionalrrTbfReleaseCause));
                    NORRIRA.Decoder.Text.BraneNia.IeRRTbf_RC.FormatIE(message.OptionalrrTbfReleaseCause, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// This function is called from within this package's Decoder class to format this message.
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The NORRIRA.Decoder.Framework.Text.FormatData object containing the message's text</param>
        /// <param name="context">The context that is provided to the NORRIRA.Decoder.Framework.Text.TextDecoder</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.BraneNia.TvpGprsTbfRpt typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpGprsTbfRpt;
            if (typedMessage is object)
            {
                FormatMessage(typedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
