using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{

    /// <summary>
    /// Query IP Address Information Response Success
    /// Message Identity: 35858 / '0x8C12'
    /// </summary>
    [DisplayName("Query IP Address Information Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.OD_QUERY_IP_ADDRESS_INFORMATION_RESPONSE_SUCCESS)]
    public static class OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
                return;

            global::System.Reflection.MethodInfo preFormatMessageMethod = TextUtility.GetFormatMessageMethod("PreFormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
            if (preFormatMessageMethod != null)
            {
                preFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Number Of Entries In IP Address Array", message.NumberOfEntriesInIPAddressArray);

            string arrayName1 = string.Empty;
            if (message.ArrayOfIPAddresses != null)
            {
                formatData.BeginArray( "IP Addresses", string.Empty );
                foreach (global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess.ArrayOfIPAddressesElement arrayItem1 in message.ArrayOfIPAddresses)
                {
                    formatData.BeginArrayItem(arrayName1);
                    formatData.BeginIE("Interface Name", IeLength8AsciiString_8bit.GetValueText(arrayItem1.InterfaceName));
                    IeLength8AsciiString_8bit.FormatIE( arrayItem1.InterfaceName, formatData, context );
                    formatData.EndIE();
                    formatData.BeginIE("IP Address", IeLength8AsciiString_8bit.GetValueText(arrayItem1.IpAddress));
                    IeLength8AsciiString_8bit.FormatIE( arrayItem1.IpAddress, formatData, context );
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static bool FormatMessage(Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = (false || (message is global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess));
            var concrete = message as global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryIPAddressInformationResponseSuccess;
            if (concrete != null)
            {
                FormatMessage(concrete, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
