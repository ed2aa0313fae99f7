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
    /// Query IP Recording Configuration Response Success
    /// Message Identity: 35853 / '0x8C0D'
    /// </summary>
    [DisplayName("Query IP Recording Configuration Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.OD_QUERY_IP_RECORDING_CONFIGURATION_RESPONSE_SUCCESS)]
    public static class OnDeviceIPRecordingSetLogConfigurationResponseSuccess
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseSuccess message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
                return;

            global::System.Reflection.MethodInfo preFormatMessageMethod = TextUtility.GetFormatMessageMethod("PreFormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
            if (preFormatMessageMethod != null)
            {
                preFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Number Of Items", message.NumberOfItems);

            string arrayName0 = string.Empty;
            if (message.ListOfLogItems != null)
            {
                formatData.BeginArray( "List Of Log Items", string.Empty );
                foreach (global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseSuccess.ListOfLogItemsElement arrayItem0 in message.ListOfLogItems)
                {
                    formatData.BeginArrayItem(arrayName0);
                    string __temp0 = string.Empty;
                    __temp0 = String.Format("{0}", arrayItem0.LogId);
                    formatData.AddField("Log Id", __temp0, new object[0]);
                    string __temp1 = string.Empty;
                    __temp1 = String.Format("{0}", arrayItem0.Status);
                    formatData.AddField("Status", __temp1, new object[0]);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static bool FormatMessage(Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = (false || (message is global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseSuccess));
            var concrete = message as global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseSuccess;
            if (concrete != null)
            {
                FormatMessage(concrete, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
