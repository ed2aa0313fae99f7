/*
 * Renders a RendalorFingerNumberCommand as text by looking up a method named by FormatMethod in
 * the executing assembly and invoking it; nothing else is added to the formatter. The
 * DomainMessage overload type-checks a general message and hands it to the typed extension.
 * CreateFormatMessageHandler packages FormatMessage as a FormatMessageHandler delegate.
 */
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions;
using NORRIRA.IdentityRepository;
using DomainMessage = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Rendalor.BtsMeasurementConditions
{
    [Message(MessageIdentity.Metrico_API_0092_Finger_Number_Command)]
    public static partial class RendalorFingerNumberCommand
    {
        #region Public Methods

        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorFingerNumberCommand message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // The lookup runs on every call rather than being cached. It only searches the
            // assembly that contains this code.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(FormatMethod, Assembly.GetExecutingAssembly());

            // If no method is found, this message produces no output at all.
            if (formatMessageMethod != null)
            {
                // The target is null because the resolved method is invoked as a static method.
                // Its arguments follow this method's parameter order. Any exception it throws
                // reaches the caller wrapped in a TargetInvocationException.
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }

            return;
        }

        public static bool FormatMessage(DomainMessage message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // `as` gives null for a null message or a message of another type, so the check below
            // never throws.
            NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorFingerNumberCommand derivedMessage = message as NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorFingerNumberCommand;

            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatter, context);
                // True only means the message was of this type, even if the reflected method was
                // missing.
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The compiler binds whichever FormatMessage overload matches the FormatMessageHandler
            // signature.
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }
}
