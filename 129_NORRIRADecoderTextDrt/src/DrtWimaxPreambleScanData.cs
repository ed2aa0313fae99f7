/*
 * Writes a decoded DRT WiMAX preamble scan data message as text fields. The public FormatMessage
 * casts any message to the matching type and hands it to the private overload. That overload
 * decodes the message, runs any FormatMessage found by reflection, then writes the stated record
 * count and one nested IE per WiMAX measurement record.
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
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.DrtWimaxPreambleScanData)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("DRT WiMAX Pilot Scan Data")]
    public static class DrtWimaxPreambleScanData
    {
        /// <summary>
        /// FormatMessage implements the Decoder Framework's message handler interface
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // True for any message of the matching type, including one whose decode then fails.
            bool handled = false;
        
            NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanData ThisMessage = message as NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanData;
            if (ThisMessage != null)
            {
                DrtWimaxPreambleScanData.FormatMessage(ThisMessage, formatData, context);
                handled = true;
            }
        
            return handled;
        }

        /// <summary>
        /// Custom FormatMessage implementation for DrtWimaxPreambleScanData. 
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanData message, FormatData formatData, TextDecoderContext context)
        {
            // No task ID is written for this message, and a failed decode writes nothing.
            if (message.TryDecodeMessage())
            {
                // If the reflection lookup returns a method, it is called statically with the same
                // three arguments before the record count is written.
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                {
                    // The count is the message's own field and is not checked against the records
                    // actually present.
                    formatData.AddField("NumberOfWimaxMeasurementDataRec", message.numberOfWimaxMeasurementDataRec);
                }
                {
                    string arraySeparator = string.Empty;
                    // With a null record list no array is written, while an empty list gives an
                    // empty WimaxMeasurementDataRec array.
                    if (message.WimaxMeasurementDataRec != null)
                    {
                        formatData.BeginArray("WimaxMeasurementDataRec", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec arrayItem in message.WimaxMeasurementDataRec)
                        {
                            // Each record becomes one array item wrapping an
                            // IeWimaxMeasurementDataRec IE; the End calls close IE, item and array
                            // in the reverse of the order they were begun.
                            formatData.BeginArrayItem(arraySeparator);
                            formatData.BeginIE(IeWimaxMeasurementDataRec.GetName(arrayItem), IeWimaxMeasurementDataRec.GetValueText(arrayItem));
                            IeWimaxMeasurementDataRec.FormatIE(arrayItem, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
    }
}
