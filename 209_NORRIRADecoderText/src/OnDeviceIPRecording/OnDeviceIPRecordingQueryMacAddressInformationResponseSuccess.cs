/*
 * Renders the MAC address information success response as text. The public FormatMessage accepts
 * any Message and forwards only this message type to the private overload. That overload decodes
 * the message and invokes a FormatMessage method obtained from TextUtility for the executing
 * assembly. It then writes an ETHERNET INTERFACE array in which each element becomes one item
 * holding Interface Name and MAC ADDRESS entries. IeLength8AsciiString_8bit renders both entries,
 * supplying the heading text and the inner content.
 */
using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary> MAC address information response success </summary>
    [global::System.ComponentModel.DisplayName("Query MAC Address Information Response Success")]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess)]
    public static class OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess
    {
        private static void FormatMessage(Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode ends formatting here, so neither the looked-up method nor the array
            // output runs.
            if (!message.TryDecodeMessage()) return;

            MethodInfo decoderMethodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (decoderMethodInfo != null)
                decoderMethodInfo.Invoke(null, new object[] { message, formatData, context });

            String decodedValue = String.Empty;

            // Format ArrayOfMacAddresses
            if (message.ArrayOfMacAddresses != null)
            {
                // When ArrayOfMacAddresses is null no array is begun, but an empty collection
                // still yields an empty ETHERNET INTERFACE array.
                formatData.BeginArray("ETHERNET INTERFACE", string.Empty);
                foreach (Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess.ArrayOfMacAddressesElement _ArrayOfMacAddresses in message.ArrayOfMacAddresses)
                {
                    // decodedValue is still String.Empty, so every item gets an empty label and
                    // items are told apart only by their order.
                    formatData.BeginArrayItem(decodedValue);
                    formatData.BeginIE("Interface Name", IeLength8AsciiString_8bit.GetValueText(_ArrayOfMacAddresses.InterfaceName));
                    // FormatIE writes the inner content under the heading opened above, whose text
                    // GetValueText produced from the same value.
                    NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(_ArrayOfMacAddresses.InterfaceName, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("MAC ADDRESS", IeLength8AsciiString_8bit.GetValueText(_ArrayOfMacAddresses.MacAddress));
                    NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(_ArrayOfMacAddresses.MacAddress, formatData, context);
                    formatData.EndIE();
                    // Every BeginIE needs its EndIE and every BeginArrayItem its EndArrayItem
                    // before EndArray, or the nesting in formatData is left unbalanced.
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;

            // The type test guards the cast, so any other message type leaves formatData untouched
            // and returns false.
            if (message is Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess)
            {
                FormatMessage((Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseSuccess)message, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }
}
