/*
 * Renders a RendalorMeasuringItemCommand message as text by handing all field output to a FormatIE
 * method located through reflection in this assembly; this class adds no fields of its own. The
 * untyped overload filters incoming messages by type and forwards matches to the typed one, and
 * CreateFormatMessageHandler hands that entry point to callers as a delegate.
 */
namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    using Messages = NORRIRA.Decoder.Messages.Rendalor.Common;

    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(global::NORRIRA.IdentityRepository.MessageIdentity.RendalorMeasuringItemCommand)]
    public static class RendalorMeasuringItemCommand
    {
        public static void FormatMessage(this Messages.RendalorMeasuringItemCommand message, global::NORRIRA.Decoder.Framework.Text.FormatData formatter, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // The lookup is keyed on the name "FormatIE" and this class's assembly; when it yields
            // null, nothing is written at all.
            System.Reflection.MethodInfo dynMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatIE", typeof(RendalorMeasuringItemCommand).Assembly);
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
            Messages.RendalorMeasuringItemCommand ie = message as Messages.RendalorMeasuringItemCommand;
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
