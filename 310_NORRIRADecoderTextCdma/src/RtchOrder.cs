using System;
using System.Linq;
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
    /// Formats the contents of a RTCH Order message for display
    /// </summary>
    [Message(MessageIdentity.RTCH_Order)]
    [DisplayName("Order")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchOrder
    {
        /// <summary>
        /// Formats RTCH Order message for display
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The formatted data this message</param>
        /// <param name="context">The TextDecoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchOrder message, FormatData formatData, TextDecoderContext context)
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
   
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                IeOrderSpecificFields.FormatIE(message.order, formatData, context);
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        /// <summary>
        /// Gets the additional info text for a RTCH Order
        /// </summary>
        /// <param name="message">decoded message for RTCH Order </param>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Cdma.RtchOrder message)
        {
            string additionalInfo;
            if (message.TryDecodeMessage())
            {
                additionalInfo = string.Empty;
                additionalInfo = String.Format(
                                        "{0}",
                                        Tables.RTCH_OrderTable.Lookup(message.order.ORDER));
            }
            else
            {
                return string.Empty;
            }
            return additionalInfo;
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
            NORRIRA.Decoder.Messages.Cdma.RtchOrder typedMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchOrder;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
        /// <summary>
        /// Gets the AdditionalInfo Text for RTCH Order
        /// </summary>
        /// <param name="message">The message to invoke GetAdditionalInfo for</param>
        public static string GetAdditionalInfoText(Message message)
        {
            string additionalInfo = string.Empty;
            NORRIRA.Decoder.Messages.Cdma.RtchOrder typedMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchOrder;
            if (typedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(typedMessage);
            }
            return additionalInfo;
        }
        /// <summary>
        /// Creates the GetAdditionalInfoTextHandler to format the AdditionalInfoText of this message
        /// </summary>
        /// <returns>GetAdditionalInfoTextHandler</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
