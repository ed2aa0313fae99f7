/*
 * Turns a DBG_GSM_POOL_RSP message into text. The public overload filters by runtime type, and the
 * private one decodes the message and runs the reflected app-specific hook. It then writes the
 * generic response result as a grouped element, followed by three pool-size fields. The output
 * follows the call order: hook first, then the result group, then the sizes.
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
    /// Formats command DBG_GSM_POOL_RSP.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(
        IdentityRepository.MessageIdentity.DBG_GSM_POOL_RSP),
    System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    System.ComponentModel.DisplayName("DBG_GSM_POOL_RSP")]
    public static class DebugGsmPoolRsp
    {
        #region Private members
        /// <summary>
        /// Every write depends on TryDecodeMessage returning true. On failure, formatData is left
        /// untouched.
        /// </summary>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Tup.DebugGsmPoolRsp message,

            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appSpecificFormatMethod =
                    TextUtility.GetFormatMessageMethod(
                        TextUtility.APP_SPECIFIC_FORMAT_METHOD_NAME,
                        Assembly.GetExecutingAssembly());

                // When no hook is found, only the invocation is skipped; the result group and the
                // size fields below are still written.
                if (appSpecificFormatMethod != null)
                {
                    appSpecificFormatMethod.Invoke(
                        null, new object[] { message, formatData, context });
                }

                // Opens a group labelled with the result's name and value text. FormatIE then adds
                // the result's details before EndIE closes it.
                formatData.BeginIE(
                    IeGenericResponseResult.GetName(message.result),
                    IeGenericResponseResult.GetValueText(message.result));

                IeGenericResponseResult.FormatIE(
                    message.result, formatData, context);

                // Closes the result group, so the three size fields that follow are added after it
                // rather than inside it.
                formatData.EndIE();
                // The three sizes are passed through exactly as read from the message, and nothing
                // here checks them against each other.
                formatData.AddField("Total Pool Size", message.TotalPoolSize);
                formatData.AddField("Currently Used Pool Size", message.CurrentlyUsedPoolSize);
                formatData.AddField("Max Used Pool Size", message.MaxUsedPoolSize);
            }
        }
        #endregion

        #region Public members
        public static bool FormatMessage(
            NORRIRA.DataModel.Message message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false for a null message or a message of another type.
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Tup.DebugGsmPoolRsp typedMessage =
                message as NORRIRA.Decoder.Messages.Tup.DebugGsmPoolRsp;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                // True once the type matches, whether or not decoding succeeded.
                formattedMessage = true;
            }
            return formattedMessage;
        }
        #endregion
    }
}
