/*
 * Formats a forbidden PLMN list confirmation as text. The public FormatMessage filters by type and
 * forwards to the private overload. That overload decodes the message, runs the reflected raw
 * display method, and then writes the forbidden PLMN list as a single IE. Both the IE's header
 * value and its inner fields come from IePlmnList.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x0000FF3D), GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("Forbidden PLMN List Confirmation")]
    public static class HiSiliconForbiddenPlmnListConfirmation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconForbiddenPlmnListConfirmation message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing, while the public overload still reports the message
            // as handled.
            if (message.TryDecodeMessage())
            {
                // The method is found by name pattern on each call and invoked statically with the
                // message, format data and context.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.HiSilicon.RawMessageDisplay,NORRIRA.Decoder.Text.HiSilicon.*", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // GetValueText supplies the header text and FormatIE supplies the content, both
                // from the same ForbiddenPlmnList value.
                formatData.BeginIE("Forbidden Plmn List", IePlmnList.GetValueText(message.ForbiddenPlmnList));
                IePlmnList.FormatIE(message.ForbiddenPlmnList, formatData, context);
                // This closes the block opened by BeginIE, so the two calls stay paired around
                // FormatIE.
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // Returns false for null or for any other message type.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconForbiddenPlmnListConfirmation typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconForbiddenPlmnListConfirmation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
