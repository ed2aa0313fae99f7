/*
 * Builds the text view of one response message. The public FormatMessage checks the message type
 * and delegates to the private overload. That overload decodes the message, calls any formatter
 * found by reflection under the type's name, then writes the result element. If the optional part
 * exists, it also writes a Mode field followed by a nested channel-list element. Each item is
 * appended to formatData in the order written here.
 */
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    [
         Message((MessageIdentity)0xA18F), // CSH_CHANNEL_IDLE_GET_RSP

         DisplayName("CSH_CHANNEL_IDLE_GET_RSP"),
         GeneratedCode("EMPSL", "2.0 (C#.NET)")
    ]
    public static class CshChannelIdleGetRsp
    {
        /// <summary>
        /// Formats the given message using IeTypes.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshChannelIdleGetRsp message, FormatData formatData, TextDecoderContext context)
        {
            MethodInfo formatMethod;

            // Nothing is written when decoding fails, yet the caller still receives true from the
            // public overload.
            if (message.TryDecodeMessage())
            {
                formatMethod = TextUtility.GetFormatMessageMethod("CshChannelIdleGetRsp", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // The result element must be opened, filled and closed in this sequence; an
                // unmatched BeginIE or EndIE would leave the nesting in formatData unbalanced.
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();

                // Mode and the channel list exist only inside OptionalVALID, so a null here skips
                // both.
                if (message.OptionalVALID != null)
                {
                    formatData.AddField("Mode", message.OptionalVALID.Mode);
                    // The channel list gets its own nested element after the plain Mode field,
                    // using the list's name and value text as the label.
                    formatData.BeginIE(IeChannelList.GetName(message.OptionalVALID.ChannelList), IeChannelList.GetValueText(message.OptionalVALID.ChannelList));
                    IeChannelList.FormatIE(message.OptionalVALID.ChannelList, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            // Null or mismatched input makes this cast null, so false comes back and formatData
            // stays unchanged.
            NORRIRA.Decoder.Messages.Tup.CshChannelIdleGetRsp typedMessage = message as NORRIRA.Decoder.Messages.Tup.CshChannelIdleGetRsp;
            if (typedMessage != null)
            {
                CshChannelIdleGetRsp.FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
