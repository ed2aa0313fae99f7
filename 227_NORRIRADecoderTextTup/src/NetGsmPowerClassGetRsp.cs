/*
 * Turns a NET_GSM_POWER_CLASS_GET_RSP message into text. The public overload filters by runtime
 * type, and the private overload decodes the message, runs the reflected app-specific hook, and
 * writes the generic response result as a group. After that group it writes three fields from an
 * optional part, but only when that part is present. The order is fixed: hook, then result group,
 * then optional fields.
 */
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Formats command NET_GSM_POWER_CLASS_GET_RSP.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(
        IdentityRepository.MessageIdentity.NET_GSM_POWER_CLASS_GET_RSP),
    System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    System.ComponentModel.DisplayName("NET_GSM_POWER_CLASS_GET_RSP")]
    public static class NetGsmPowerClassGetRsp
    {
        #region Private members
        /// <summary>
        /// Nothing is written unless TryDecodeMessage returns true.
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassGetRsp message,

            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appSpecificFormatMethod =
                    TextUtility.GetFormatMessageMethod(
                        TextUtility.APP_SPECIFIC_FORMAT_METHOD_NAME,
                        Assembly.GetExecutingAssembly());

                // A null lookup skips only the hook; the result group and any optional fields
                // still appear.
                if (appSpecificFormatMethod != null)
                {
                    appSpecificFormatMethod.Invoke(
                        null, new object[] { message, formatData, context });
                }

                // Opens a group headed by the result's name and value text, which FormatIE then
                // fills.
                formatData.BeginIE(
                    IeGenericResponseResult.GetName(message.result),
                    IeGenericResponseResult.GetValueText(message.result));

                IeGenericResponseResult.FormatIE(
                    message.result, formatData, context);

                // Closes the result group, so the optional fields below are added after it, not
                // inside it.
                formatData.EndIE();

                // When OptionalVALID is null, output ends at the result group, with no placeholder
                // for the absent part.
                if (message.OptionalVALID != null)
                {
                    // Mod, the reserved value and Power Class are written in that order. The
                    // reserved label comes from the shared Strings.Reserved rather than a literal.
                    formatData.AddField("Mod", message.OptionalVALID.Mod);
                    formatData.AddField(Strings.Reserved, message.OptionalVALID.Reserved);
                    formatData.AddField("Power Class", message.OptionalVALID.PowerClass);
                }
            }
        }
        #endregion

        #region Public members
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false for a null message or one of another type.
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassGetRsp typedMessage =
                message as NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassGetRsp;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                // True on a type match whether or not decoding succeeded.
                formattedMessage = true;
            }
            return formattedMessage;
        }
        #endregion
    }
}
