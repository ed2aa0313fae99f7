/*
 * Renders the log configuration request as text: a No of items field followed by a LOG ITEMS array
 * whose items each carry a LogId and a Log Status field. The public FormatMessage forwards only
 * this message type to the private overload. That overload decodes the message and invokes a
 * FormatMessage method returned by TextUtility for the executing assembly before it writes these
 * fields.
 */
using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary> ODS Log Configuration Request </summary>
    [global::System.ComponentModel.DisplayName("Set Log Configuration Request")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceIPRecordingSetLogConfigurationRequest)]
    public static class OnDeviceIPRecordingSetLogConfigurationRequest
    {
        private static void FormatMessage(Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            // If decoding fails, nothing is written, including the No of items field.
            if (!message.TryDecodeMessage()) return;

            MethodInfo decoderMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (decoderMethodInfo != null)
                decoderMethodInfo.Invoke(null, new object[] { message, formatData, context });

            String decodedValue = String.Empty;

            // Format NumberOfItems
            formatData.AddField("No of items", message.NumberOfItems);

            // decodedValue stays empty, so every LOG ITEMS item below is opened with an empty
            // label.
            decodedValue = String.Empty;

            // iterate through 'ListOfLogItems'
            if (message.ListOfLogItems != null)
            {
                // NumberOfItems is only shown and never bounds the loop, which walks whatever
                // ListOfLogItems holds. A null list writes no array at all.
                formatData.BeginArray("LOG ITEMS", string.Empty);
                foreach (Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationRequest.ListOfLogItemsElement _ListOfLogItems in message.ListOfLogItems)
                {
                    formatData.BeginArrayItem(decodedValue);

                    // Format LogId
                    String logIdValue = String.Format("{0}", _ListOfLogItems.LogId);
                    // LogId and Status are each converted with String.Format and {0}, giving their
                    // ToString text, or an empty string for null.
                    formatData.AddField("LogId", logIdValue);

                    // Format Status
                    String statusValue = String.Format("{0}", _ListOfLogItems.Status);
                    formatData.AddField("Log Status", statusValue);
                    // This closes the item opened at the top of the loop, and each pair must
                    // balance before EndArray runs.
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;

            if (message is Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationRequest)
            {
                FormatMessage((Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationRequest)message, formatData, context);
                isDecoded = true;
            }

            // True reports a type match only, even when decoding failed and no fields were
            // written.
            return isDecoded;
        }
    }
}
