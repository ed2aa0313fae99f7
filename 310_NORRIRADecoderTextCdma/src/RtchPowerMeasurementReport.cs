using System;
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
    /// Formats the contents of a RTCH Power Measurement Report message for display
    /// </summary>
    [Message(MessageIdentity.RTCH_PowerMeasurementReport)]
    [DisplayName("Power Measurement Report")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtchPowerMeasurementReport
    {
        /// <summary>
        /// Formats RTCH Power Measurement Report message for display
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">The formatted data this message</param>
        /// <param name="context">The TextDecoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchPowerMeasurementReport message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("ERRORS_DETECTED", message.ERRORS_DETECTED);
                formatData.AddField("PWR_MEAS_FRAMES", message.PWR_MEAS_FRAMES);

                formatData.AddField("LAST_HDM_SEQ", message.LAST_HDM_SEQ);
                formatData.AddField("NUM_PILOTS", message.NUM_PILOTS);

                string keySeparator = string.Empty;
                if (message.PILOT_STRENGTH_ARRAY != null)
                {
                    formatData.BeginArray("PILOT_STRENGTH_ARRAY", string.Empty);
                    foreach (byte index in message.PILOT_STRENGTH_ARRAY)
                    {
                        keySeparator = String.Format("{0}", index);
                        formatData.BeginArrayItem(keySeparator);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                formatData.AddField("DCCH_PWR_MEAS_INCL", message.DCCH_PWR_MEAS_INCL);
                if (message.OptionalINCL_DCCH_PWR_MEAS_INCL != null)
                {
                    formatData.AddField("DCCH_PWR_MEAS_FRAMES", message.OptionalINCL_DCCH_PWR_MEAS_INCL.DCCH_PWR_MEAS_FRAMES);
                    formatData.AddField("DCCH_ERRORS_DETECTED", message.OptionalINCL_DCCH_PWR_MEAS_INCL.DCCH_ERRORS_DETECTED);
                }

                formatData.AddField("SCH_PWR_MEAS_INCL", message.SCH_PWR_MEAS_INCL);
                if (message.OptionalINCL_SCH_PWR_MEAS_INCL != null)
                {
                    formatData.AddField("SCH_ID", message.OptionalINCL_SCH_PWR_MEAS_INCL.SCH_ID);
                    formatData.AddField("SCH_PWR_MEAS_FRAMES", message.OptionalINCL_SCH_PWR_MEAS_INCL.SCH_PWR_MEAS_FRAMES);
                    formatData.AddField("SCH_ERRORS_DETECTED", message.OptionalINCL_SCH_PWR_MEAS_INCL.SCH_ERRORS_DETECTED);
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
            NORRIRA.Decoder.Messages.Cdma.RtchPowerMeasurementReport typedMessage = message as NORRIRA.Decoder.Messages.Cdma.RtchPowerMeasurementReport;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
