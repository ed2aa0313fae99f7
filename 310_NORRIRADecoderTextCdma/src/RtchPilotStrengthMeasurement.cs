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
    /// Formats the contents of a RTCH Pilot Strength Measurement message for display
    /// </summary>
    [Message(MessageIdentity.RTCH_PilotStrengthMeasurement)]
    [DisplayName("Pilot Strength Measurement")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchPilotStrengthMeasurement
    {
        /// <summary>
        /// Formats RTCH Pilot Strength Measurement message for display
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The formatted data this message</param>
        /// <param name="context">The TextDecoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchPilotStrengthMeasurement message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("REF_PN", message.REF_PN);
                formatData.AddField("PILOT_STRENGTH", message.PILOT_STRENGTH);
                formatData.AddField("KEEP", message.KEEP);

                string keySeparator = string.Empty;
                if (message.Content != null)
                {
                    formatData.BeginArray("Content", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.RtchPilotStrengthMeasurement.ContentElement item in message.Content)
                    {
                        formatData.BeginArrayItem(keySeparator);
                        formatData.AddField("PILOT_PN_PHASE", item.PILOT_PN_PHASE);
                        formatData.AddField("PILOT_STRENGTH", item.PILOT_STRENGTH);
                        formatData.AddField("KEEP", item.KEEP);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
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
            NORRIRA.Decoder.Messages.Cdma.RtchPilotStrengthMeasurement typedMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchPilotStrengthMeasurement;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
