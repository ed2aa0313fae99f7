/*
 * Writes a decoded DRT WiMAX start preamble scan v2 message as text fields. The public
 * FormatMessage casts any message to the matching type and passes it to the private overload. That
 * overload decodes the message and runs any FormatMessage method found by reflection. It then
 * writes the task ID, band, channel vector, scan mode and logging mode, followed by the v2
 * measurement config, measurement enable and overhead data mode IEs.
 */
namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Messages;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.DrtDcdWimaxStartPreambleScanVersion2)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("DRT WiMAX Start Pilot Scan v2")]
    public static class DrtWimaxStartPreambleScanVersion2
    {
        /// <summary>
        /// FormatMessage implements the Decoder Framework's message handler interface
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Only a message of another type leaves this false; a matching one returns true even
            // if decoding fails.
            bool handled = false;
        
            NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScanVersion2 ThisMessage = message as NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScanVersion2;
            if (ThisMessage != null)
            {
                DrtWimaxStartPreambleScanVersion2.FormatMessage(ThisMessage, formatData, context);
                handled = true;
            }
        
            return handled;
        }

        /// <summary>
        /// Custom FormatMessage implementation for DrtWimaxStartPreambleScanVersion2. 
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScanVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is written when decoding fails.
            if (message.TryDecodeMessage())
            {
                // A FormatMessage method found by reflection in this assembly, if there is one, is
                // called statically with the same three arguments and writes ahead of the fields
                // below.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                {
                    // The task ID is the first field of this message's own output.
                    formatData.AddField("Task ID", message.TaskId);
                }
                {
                    // The string settings share one pattern: open an IE labelled here with value
                    // text from IeAsciiString_NullTerminated, let FormatIE add its children, then
                    // close it.
                    formatData.BeginIE("Band", IeAsciiString_NullTerminated.GetValueText(message.band));
                    IeAsciiString_NullTerminated.FormatIE(message.band, formatData, context);
                    formatData.EndIE();
                }
                {
                    // No BeginIE and EndIE wrap the channel vector, so the output of FormatIE
                    // lands directly at the message level.
                    IeChannelVector.FormatIE(message.channelVector, formatData, context);
                }
                {
                    formatData.BeginIE("Scan Mode", IeAsciiString_NullTerminated.GetValueText(message.scanMode));
                    IeAsciiString_NullTerminated.FormatIE(message.scanMode, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE("Logging Mode", IeAsciiString_NullTerminated.GetValueText(message.loggingMode));
                    IeAsciiString_NullTerminated.FormatIE(message.loggingMode, formatData, context);
                    formatData.EndIE();
                }
                {
                    // The three v2 IEs take both name and value text from their own GetName and
                    // GetValueText rather than from a fixed label; each BeginIE must be closed by
                    // its EndIE before the next one starts.
                    formatData.BeginIE(IeWimaxMeasurementConfig_v2.GetName(message.measurementConfig), IeWimaxMeasurementConfig_v2.GetValueText(message.measurementConfig));
                    IeWimaxMeasurementConfig_v2.FormatIE(message.measurementConfig, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE(IeWimaxMeasurementEnable_v2.GetName(message.measurementEnable), IeWimaxMeasurementEnable_v2.GetValueText(message.measurementEnable));
                    IeWimaxMeasurementEnable_v2.FormatIE(message.measurementEnable, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE(IeWimaxOverheadDataMode.GetName(message.overheadDataMode), IeWimaxOverheadDataMode.GetValueText(message.overheadDataMode));
                    IeWimaxOverheadDataMode.FormatIE(message.overheadDataMode, formatData, context);
                    formatData.EndIE();
                }
            }
        }
    }
}
