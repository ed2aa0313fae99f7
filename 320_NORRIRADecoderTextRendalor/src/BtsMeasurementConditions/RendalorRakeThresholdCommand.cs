/*
 * Renders a RendalorRakeThresholdCommand as text. A method named by FormatMethod is found in the
 * executing assembly and invoked on the message. Then the RakeThreshold value is added as one
 * field. The DomainMessage overload does a type check and forwards to this extension.
 * CreateFormatMessageHandler hands FormatMessage out as a FormatMessageHandler for callers that
 * dispatch by delegate.
 */
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions;
using NORRIRA.IdentityRepository;
using DomainMessage = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Rendalor.BtsMeasurementConditions
{
    [Message(MessageIdentity.Metrico_API_0094_RAKE_Threshold_Command)]
    public static partial class RendalorRakeThresholdCommand
    {
        #region Public Methods

        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorRakeThresholdCommand message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // The method is looked up again on each call, only within this assembly.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(FormatMethod, Assembly.GetExecutingAssembly());
            // If nothing is found, only the RakeThreshold field is written.
            if (formatMessageMethod != null)
            {
                // Static invocation with a null target. Exceptions from the called method arrive
                // wrapped in TargetInvocationException.
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }

            // Added after the reflected call, so it comes after that call's fields.
            formatter.AddField(FormatKey.RakeThreshold, message.RakeThreshold);

            return;
        }

        public static bool FormatMessage(DomainMessage message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // `as` maps a null or non-matching message to null.
            NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorRakeThresholdCommand derivedMessage = message as NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorRakeThresholdCommand;

            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatter, context);
                // True only when the message is a RendalorRakeThresholdCommand.
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Binds the FormatMessage overload whose signature fits the delegate.
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }
}
