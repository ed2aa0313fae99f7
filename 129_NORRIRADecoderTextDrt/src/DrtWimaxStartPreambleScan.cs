/*
 * Writes a decoded DRT WiMAX start preamble scan message as text fields. The public FormatMessage
 * casts any message to the matching type and passes it to the private overload. That overload
 * decodes the message and runs any FormatMessage method found by reflection. It then writes the
 * scan settings in a fixed order: band, channel vector, bandwidth, scan mode, priority, sampling,
 * logging mode, TopN, preamble index vector, both thresholds, measurement config and overhead data
 * mode.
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

    [MessageAttribute(MessageIdentity.DrtDcdWimaxStartPreambleScan)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("DRT WiMAX Start Pilot Scan")]
    public static class DrtWimaxStartPreambleScan
    {
        /// <summary>
        /// FormatMessage implements the Decoder Framework's message handler interface
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // True for any message of the matching type, even if decoding then fails and nothing
            // is written.
            bool handled = false;
        
            NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScan ThisMessage = message as NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScan;
            if (ThisMessage != null)
            {
                DrtWimaxStartPreambleScan.FormatMessage(ThisMessage, formatData, context);
                handled = true;
            }
        
            return handled;
        }

        /// <summary>
        /// Custom FormatMessage implementation for DrtWimaxStartPreambleScan. 
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWimaxStartPreambleScan message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes no fields.
            if (message.TryDecodeMessage())
            {
                // Any FormatMessage method found in this assembly is invoked statically with the
                // same three arguments before the fields below are written.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                {
                    // Each string setting opens an IE whose value text comes from
                    // IeAsciiString_NullTerminated, lets FormatIE add its children, then closes
                    // it; the Begin and End calls must stay paired.
                    formatData.BeginIE("Band", IeAsciiString_NullTerminated.GetValueText(message.band));
                    IeAsciiString_NullTerminated.FormatIE(message.band, formatData, context);
                    formatData.EndIE();
                }
                {
                    // Unlike its neighbours, the channel vector gets no surrounding BeginIE and
                    // EndIE here, so whatever FormatIE writes sits directly at the message level.
                    IeChannelVector.FormatIE(message.channelVector, formatData, context);
                }
                {
                    formatData.BeginIE("Bandwidth", IeAsciiString_NullTerminated.GetValueText(message.bandwidth));
                    IeAsciiString_NullTerminated.FormatIE(message.bandwidth, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE("Scan Mode", IeAsciiString_NullTerminated.GetValueText(message.scanMode));
                    IeAsciiString_NullTerminated.FormatIE(message.scanMode, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE("Priority", IePriority.GetValueText(message.priority));
                    IePriority.FormatIE(message.priority, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE("Sampling", IeSampling.GetValueText(message.sampling));
                    IeSampling.FormatIE(message.sampling, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE("Logging Mode", IeAsciiString_NullTerminated.GetValueText(message.loggingMode));
                    IeAsciiString_NullTerminated.FormatIE(message.loggingMode, formatData, context);
                    formatData.EndIE();
                }
                {
                    // TopN is written as a plain field with no IE nesting.
                    formatData.AddField("TopN Value", message.TopNValue);
                }
                {
                    // The preamble index vector IE takes its name from
                    // IePreambleIndexVector.GetName rather than from a fixed label.
                    formatData.BeginIE(IePreambleIndexVector.GetName(message.piVector), IePreambleIndexVector.GetValueText(message.piVector));
                    IePreambleIndexVector.FormatIE(message.piVector, formatData, context);
                    formatData.EndIE();
                }
                {
                    // The stored value is scaled by a hundred. Dividing by a double keeps the
                    // fraction and f2 prints two decimals, so 1250 shows as 12.50 and -75 as
                    // -0.75.
                    formatData.AddField("Detect Threshold", string.Format("{0:f2}", (message.DetectThreshold_x100 / (double)100)));
                }
                {
                    // Scaled the same way as the detect threshold, so 30 shows as 0.30.
                    formatData.AddField("Decode Threshold", string.Format("{0:f2}", (message.DecodeThreshold_x100 / (double)100)));
                }
                {
                    formatData.BeginIE(IeMeasurementConfig.GetName(message.measurementConfig), IeMeasurementConfig.GetValueText(message.measurementConfig));
                    IeMeasurementConfig.FormatIE(message.measurementConfig, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE(IeOverheadDataMode.GetName(message.overheadDataMode), IeOverheadDataMode.GetValueText(message.overheadDataMode));
                    IeOverheadDataMode.FormatIE(message.overheadDataMode, formatData, context);
                    formatData.EndIE();
                }
            }
        }
    }
}
