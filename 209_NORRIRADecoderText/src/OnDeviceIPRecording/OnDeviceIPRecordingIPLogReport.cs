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
    /// IP Log Report
    /// Message Identity: 35855 / '0x8C0F'
    /// </summary>
    [DisplayName("IP Log Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.OD_IP_LOG_REPORT)]
    public static class OnDeviceIPRecordingIPLogReport
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingIPLogReport message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(!message.TryDecodeMessage())
                return;

            global::System.Reflection.MethodInfo preFormatMessageMethod = TextUtility.GetFormatMessageMethod("PreFormatMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
            if (preFormatMessageMethod != null)
            {
                preFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("IP Recording Length Of IP Message", message.IPRecordingLengthOfIPMessage);

            string arrayName2 = string.Empty;
            if (message.IPMessage != null)
            {
                formatData.BeginArray( "IP Message", string.Empty );
                foreach (byte arrayItem2 in message.IPMessage)
                {
                    arrayName2 = global::System.String.Format("{0}", arrayItem2);
                    formatData.BeginArrayItem(arrayName2);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static bool FormatMessage(Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool retVal = (false || (message is global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingIPLogReport));
            var concrete = message as global::NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingIPLogReport;
            if (concrete != null)
            {
                FormatMessage(concrete, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
