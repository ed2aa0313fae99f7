using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{

    /// <summary>
    /// Set IP Recording Configuration Request
    /// Message Identity: 35846 / '0x8C06'
    /// </summary>
    [DisplayName("Set IP Recording Configuration Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.OD_SET_IP_RECORDING_CONFIGURATION_REQUEST)]
    public static class OnDeviceSetIPRecordingConfigurationRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationRequest message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
                return;

            global::System.Reflection.MethodInfo preFormatMessageMethod = TextUtility.GetFormatMessageMethod("PreFormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
            if (preFormatMessageMethod != null)
            {
                preFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            string __temp0 = string.Empty;
            __temp0 = String.Format("{0}", message.filter);
            formatData.AddField("Filter", __temp0, new object[0]);
            formatData.AddField("Packet Size", message.packetSize);
            string __temp1 = string.Empty;
            __temp1 = String.Format("{0}", message.protocols);
            formatData.AddField("Protocols", __temp1, new object[0]);
            string __temp2 = string.Empty;
            __temp2 = String.Format("{0}", message.interfaces);
            formatData.AddField("Interfaces", __temp2, new object[0]);
        }

        public static bool FormatMessage(Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = (false || (message is global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationRequest));
            var concrete = message as global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceSetIPRecordingConfigurationRequest;
            if (concrete != null)
            {
                FormatMessage(concrete, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
