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
    /// Formats the contents of a RTCH Outer Loop Report message for display
    /// </summary>
    [Message(MessageIdentity.RTCH_OuterLoopReport)]
    [DisplayName("Outer Loop Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchOuterLoopReport
    {
        /// <summary>
        /// Formats RTCH Outer Loop Report message for display
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The formatted data this message</param>
        /// <param name="context">The TextDecoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchOuterLoopReport message, FormatData formatData, TextDecoderContext context)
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

                formatData.AddField("FCH_INCL", message.FCH_INCL);
                if (message.OptionalINCL_FCH_INCL != null)
                {
                    formatData.AddField("FPC_FCH_CURR_SETPT", string.Format("{0} ({1} dB)", message.OptionalINCL_FCH_INCL.FPC_FCH_CURR_SETPT, message.OptionalINCL_FCH_INCL.FPC_FCH_CURR_SETPT / 8f));
                }

                formatData.AddField("DCCH_INCL", message.DCCH_INCL);
                if (message.OptionalINCL_DCCH_INCL != null)
                {
                    formatData.AddField("FPC_DCCH_CURR_SETPT", string.Format("{0} ({1} dB)", message.OptionalINCL_DCCH_INCL.FPC_DCCH_CURR_SETPT, message.OptionalINCL_DCCH_INCL.FPC_DCCH_CURR_SETPT / 8f));
                }

                formatData.AddField("NUM_SUP", message.NUM_SUP);

                string keySeparator = string.Empty;
                if (message.NUM_SUP_ARRAY != null)
                {
                    formatData.BeginArray("NUM_SUP_ARRAY", string.Empty);
                    foreach (var item in message.NUM_SUP_ARRAY)
                    {
                        formatData.BeginArrayItem(keySeparator);
                        formatData.AddField("SCH_ID", item.SCH_ID);
                        formatData.AddField("FPC_SCH_CURR_SETPT", string.Format("{0} ({1} dB)", item.FPC_SCH_CURR_SETPT, item.FPC_SCH_CURR_SETPT / 8f));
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
            NORRIRA.Decoder.Messages.Cdma.RtchOuterLoopReport typedMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchOuterLoopReport;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
