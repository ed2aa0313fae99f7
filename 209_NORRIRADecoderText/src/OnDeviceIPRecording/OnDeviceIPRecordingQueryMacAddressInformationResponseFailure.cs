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
    /// Query MAC Address Information Response Failure
    /// Message Identity: 35862 / '0x8C16'
    /// </summary>
    [DisplayName("Query MAC Address Information Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.OD_QUERY_MAC_ADDRESS_INFORMATION_RESPONSE_FAILURE)]
    public static class OnDeviceIPRecordingQueryMacAddressInformationResponseFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseFailure message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
                return;

            global::System.Reflection.MethodInfo preFormatMessageMethod = TextUtility.GetFormatMessageMethod("PreFormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
            if (preFormatMessageMethod != null)
            {
                preFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            string arrayName1 = string.Empty;
            if (message.ArrayOfMacAddresses != null)
            {
                formatData.BeginArray( "Mac Addresses", string.Empty );
                foreach (global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseFailure.ArrayOfMacAddressesElement arrayItem1 in message.ArrayOfMacAddresses)
                {
                    formatData.BeginArrayItem(arrayName1);
                    formatData.BeginIE("Interface Name", IeLength8AsciiString_8bit.GetValueText(arrayItem1.InterfaceName));
                    IeLength8AsciiString_8bit.FormatIE( arrayItem1.InterfaceName, formatData, context );
                    formatData.EndIE();
                    formatData.BeginIE("Mac Address", IeLength8AsciiString_8bit.GetValueText(arrayItem1.MacAddress));
                    IeLength8AsciiString_8bit.FormatIE( arrayItem1.MacAddress, formatData, context );
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static bool FormatMessage(Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = (false || (message is global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseFailure));
            var concrete = message as global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingQueryMacAddressInformationResponseFailure;
            if (concrete != null)
            {
                FormatMessage(concrete, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
