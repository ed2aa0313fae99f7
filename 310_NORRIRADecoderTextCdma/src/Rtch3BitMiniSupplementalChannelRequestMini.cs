using System.Text;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Formats the contents of a RTCH 3 Bit Mini Supplemental Channel Request Mini message for display
    /// </summary>
    [Message(MessageIdentity.RTCH_3BitMiniSupplementalChannelRequestMini)]
    [DisplayName("Supplemental Channel Request Mini Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Rtch3BitMiniSupplementalChannelRequestMini
    {
        /// <summary>
        /// Formats RTCH 3 Bit Mini Supplemental Channel Request Mini message for display
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The formatted data this message</param>
        /// <param name="context">The TextDecoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.Rtch3BitMiniSupplementalChannelRequestMini message, FormatData formatData, TextDecoderContext context)
        {
            // Check if is has been decoded OK.
            if (message.TryDecodeMessage())
            {
                // Check if there is a specific RTCH message display function. If so, show it.
                // Note that it needs to be found through reflection as this library doesn't
                // know which message library will provide this function in the assembly.
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage",
                                                                                    Assembly.GetExecutingAssembly());
                if (methodFormatMessage != null)
                {
                    methodFormatMessage.Invoke(null, new object[] { message, formatData, context });
                }
   
                formatData.AddField("REQ_BLOB", message.REQ_BLOB);
            }
        }

        /// <summary>
        /// Formats Message for display
        /// </summary>
        /// <param name="message">The message to invoke FormatMessage for</param>
        /// <param name="formatData">The formatted data this message</param>
        /// <param name="context">The MessageContext for the decoding</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.Rtch3BitMiniSupplementalChannelRequestMini typedMessage = message as NORRIRA.Decoder.Messages.Cdma.Rtch3BitMiniSupplementalChannelRequestMini;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
