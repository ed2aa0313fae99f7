/*
 * Renders a RendalorCurrentLocationRequestResponse as text. It first invokes the method named by
 * ResponseFormatMethod, which is found in the executing assembly by reflection. It then adds the
 * location fields. The DomainMessage overload type-checks any message and forwards matches.
 * CreateFormatMessageHandler returns FormatMessage as a FormatMessageHandler.
 */
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.IdentityRepository;
using DomainMessage = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    [Message(MessageIdentity.Metrico_API_0084_Current_Location_Request_Response)]
    public static partial class RendalorCurrentLocationRequestResponse
    {
        #region Public Methods

        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Rendalor.Common.RendalorCurrentLocationRequestResponse message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // Uses ResponseFormatMethod rather than FormatMethod, so this response goes through a
            // different shared method than the command and query types. It is looked up on every
            // call.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(ResponseFormatMethod, Assembly.GetExecutingAssembly());

            // A failed lookup skips only the shared part; the location fields below are still
            // considered.
            if (formatMessageMethod != null)
            {
                // Static call with a null target. Exceptions arrive wrapped in
                // TargetInvocationException.
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }

            // A null Latitude is left out entirely rather than written as an empty field.
            if (message.Latitude != null)
            {
                formatter.AddField(FormatKey.Latitude, message.Latitude);
            }

            // Longitude is checked separately, so output can contain one coordinate without the
            // other.
            if (message.Longitude != null)
            {
                formatter.AddField(FormatKey.Longitude, message.Longitude);
            }

            // IsValid is written unconditionally, even when both coordinates were skipped.
            formatter.AddField(FormatKey.IsValid, message.IsValid);

            return;
        }

        public static bool FormatMessage(DomainMessage message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // `as` yields null for a null or mismatched message.
            NORRIRA.Decoder.Messages.Rendalor.Common.RendalorCurrentLocationRequestResponse derivedMessage = message as NORRIRA.Decoder.Messages.Rendalor.Common.RendalorCurrentLocationRequestResponse;

            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatter, context);
                // True only for this message type.
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Binds the overload whose signature matches FormatMessageHandler.
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }
}
