/*
 * Turns an MMI_GSM_ENCRYPTION_CAPABILITY_SET_REQ message into text. The public FormatMessage casts
 * the incoming message and, when the cast succeeds, hands it to the private overload. That
 * overload decodes the message, runs any app-specific format method it finds by reflection in this
 * assembly, and then writes the single capability field.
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
    /// Formats command MMI_GSM_ENCRYPTION_CAPABILITY_SET_REQ.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(
        IdentityRepository.MessageIdentity.MMI_GSM_ENCRYPTION_CAPABILITY_SET_REQ),
    System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    System.ComponentModel.DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_SET_REQ")]
    public static class MmiGsmEncryptionCapabilitySetReq
    {
        #region Private members
        /// <summary>
        /// Output starts only after TryDecodeMessage reports success. Otherwise the call returns
        /// without writing anything.
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilitySetReq message,

            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appSpecificFormatMethod =
                    TextUtility.GetFormatMessageMethod(
                        TextUtility.APP_SPECIFIC_FORMAT_METHOD_NAME,
                        Assembly.GetExecutingAssembly());

                // When the lookup returns null, the hook is skipped but the capability field is
                // still written.
                if (appSpecificFormatMethod != null)
                {
                    // Invoked as a static method with message, formatData and context in that
                    // order, so its text comes before the capability field.
                    appSpecificFormatMethod.Invoke(
                        null, new object[] { message, formatData, context });
                }

                // The label is the lowercase "capability", taken as given, and the value comes
                // straight from the decoded message.
                formatData.AddField("capability", message.capability);
            }
        }
        #endregion

        #region Public members
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Remains false when the cast gives null, which covers both a null message and a
            // message of another type.
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilitySetReq typedMessage =
                message as NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilitySetReq;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                // Signals a type match only; a failed decode still returns true.
                formattedMessage = true;
            }
            return formattedMessage;
        }
        #endregion
    }
}
