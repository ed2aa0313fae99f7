/*
 * Renders a RendalorEquipmentIdResponse as text. It first invokes the method named by
 * ResponseFormatMethod, which is resolved by reflection in the executing assembly. It then appends
 * four identity fields in a fixed order. The DomainMessage overload filters by runtime type and
 * forwards matches. CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler.
 */
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.IdentityRepository;
using DomainMessage = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Rendalor.Common
{
    [Message(MessageIdentity.Metrico_API_0082_SDR_Id_Request_Response)]
    public static partial class RendalorEquipmentIdResponse
    {
        #region Public Methods

        public static void FormatMessage(
            this NORRIRA.Decoder.Messages.Rendalor.Common.RendalorEquipmentIdResponse message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // Uses ResponseFormatMethod, the same name the location response uses, rather than
            // FormatMethod. It is resolved on every call.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(ResponseFormatMethod, Assembly.GetExecutingAssembly());

            // If the lookup fails, only the four equipment fields below are written.
            if (formatMessageMethod != null)
            {
                // Static call with a null target. An exception from it propagates wrapped in
                // TargetInvocationException.
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }

            // These four fields are added with no null checks, unlike the coordinates in the
            // location response. They always appear in the order manufacturer, model, serial
            // number, firmware level.
            formatter.AddField(FormatKey.Manufacturer, message.Manufacturer);
            formatter.AddField(FormatKey.Model, message.Model);
            formatter.AddField(FormatKey.SerialNumber, message.SerialNumber);
            formatter.AddField(FormatKey.FirmwareLevel, message.FirmwareLevel);

            return;
        }

        public static bool FormatMessage(DomainMessage message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // A null or mismatched message becomes null rather than throwing.
            NORRIRA.Decoder.Messages.Rendalor.Common.RendalorEquipmentIdResponse derivedMessage = message as NORRIRA.Decoder.Messages.Rendalor.Common.RendalorEquipmentIdResponse;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatter, context);
                // True whenever the message is this type.
                result = true;
            }

            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Binds the FormatMessage overload matching FormatMessageHandler.
            return new FormatMessageHandler(FormatMessage);
        }

        #endregion
    }
}
