/*
 * Provides the text formatter for a RendalorSystemSwitchCommand message, which forwards the
 * message, formatter and context to a FormatIE method found through reflection in this assembly.
 * The bool overload screens generic messages by type before forwarding, and
 * CreateFormatMessageHandler wraps the formatter in a FormatMessageHandler delegate for callers.
 */
namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    using Messages = NORRIRA.Decoder.Messages.Rendalor.Common;

    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RendalorSystemSwitchCommand)]
    public static class RendalorSystemSwitchCommand
    {
        public static void FormatMessage(this Messages.RendalorSystemSwitchCommand message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.Reflection.MethodInfo dynMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatIE", typeof(RendalorSystemSwitchCommand).Assembly);
            if (dynMethod != null)
            {
                // The argument order, message then formatter then context, must match the
                // parameters of the method that was found, or Invoke throws.
                dynMethod.Invoke(null, new object[]
					{
						message,
						formatter,
						context
					});
            }
        }

        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = false;
            // A null message or any other type gives false.
            Messages.RendalorSystemSwitchCommand ie = message as Messages.RendalorSystemSwitchCommand;
            if (ie != null)
            {
                FormatMessage(ie, formatter, context);
                retVal = true;
            }
            return retVal;
        }

        public static global::NORRIRA.Decoder.Framework.Text.FormatMessageHandler CreateFormatMessageHandler()
        {
            return new global::NORRIRA.Decoder.Framework.Text.FormatMessageHandler(FormatMessage);
        }
    }
}
