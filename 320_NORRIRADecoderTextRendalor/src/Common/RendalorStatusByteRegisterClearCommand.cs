/*
 * Formats a RendalorStatusByteRegisterClearCommand message for text display. The class writes no
 * fields itself and relies on a FormatIE method obtained through reflection to do so. Generic
 * messages enter through the bool overload, which narrows them to this type before calling the
 * extension, and CreateFormatMessageHandler supplies that overload as a delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    using Messages = NORRIRA.Decoder.Messages.Rendalor.Common;

    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RendalorStatusByteRegisterClearCommand)]
    public static class RendalorStatusByteRegisterClearCommand
    {
        public static void FormatMessage(this Messages.RendalorStatusByteRegisterClearCommand message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // The method is looked up on each call; a null result means no output.
            System.Reflection.MethodInfo dynMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatIE", typeof(RendalorStatusByteRegisterClearCommand).Assembly);
            if (dynMethod != null)
            {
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
            Messages.RendalorStatusByteRegisterClearCommand ie = message as Messages.RendalorStatusByteRegisterClearCommand;
            if (ie != null)
            {
                FormatMessage(ie, formatter, context);
                // Returning true only says the type matched, not that any field was written.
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
