/*
 * Renders a RendalorBasicMeasurementConditionsClearCommand as text, although it is tagged with the
 * parameter reset identity. Only a method named by FormatMethod is involved: it is found in the
 * executing assembly and invoked. The overload taking a DomainMessage type-checks and forwards.
 * CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
 */
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.IdentityRepository;
using DomainMessage = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    [Message(MessageIdentity.Metrico_API_0085_Parameter_Reset_Command)]
    public static partial class RendalorBasicMeasurementConditionsClearCommand
    {
        #region Public Methods

        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Rendalor.Common.RendalorBasicMeasurementConditionsClearCommand message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // Looked up on each call and only in the assembly containing this code.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(FormatMethod, Assembly.GetExecutingAssembly());
            // Without a resolved method, this message adds nothing to the formatter.
            if (formatMessageMethod != null)
            {
                // Static invocation (null target). An exception from the invoked method surfaces
                // as TargetInvocationException.
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }
        }

        public static bool FormatMessage(DomainMessage message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // `as` turns a null or unrelated message into null rather than throwing.
            NORRIRA.Decoder.Messages.Rendalor.Common.RendalorBasicMeasurementConditionsClearCommand derivedMessage = message as NORRIRA.Decoder.Messages.Rendalor.Common.RendalorBasicMeasurementConditionsClearCommand;

            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatter, context);
                // True reflects only the type match, not whether anything was written.
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Binds the FormatMessage overload that matches the delegate type.
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }
}
