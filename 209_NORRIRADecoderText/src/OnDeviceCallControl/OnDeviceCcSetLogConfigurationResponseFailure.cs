namespace NORRIRA.Decoder.Text.OnDeviceCallControl
{
    using System;
    using System.Text;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CC Set Log Configuration Response Failure")]
    [Message(IdentityRepository.MessageIdentity.ONDEVICE_CALLCONTROL_CC_SET_LOG_CONFIGURATION_RESPONSE_FAILURE)]
    public static class OnDeviceCcSetLogConfigurationResponseFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("OnDevice", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null)
                    FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Number of Log Items", message.NumberOfLogItems);
                string strLogItemsArray = String.Empty;
                if (message.LogItemsArray != null)
                {
                    formatData.BeginArray("Log Items Array", String.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationResponseFailure.LogItemsArrayElement logItemsArrayElement in message.LogItemsArray)
                    {
                        formatData.BeginArrayItem(strLogItemsArray);
                        string strLogId = string.Empty;
                        strLogId = string.Format("{0}", logItemsArrayElement.LogId);
                        formatData.AddField("Log Id", strLogId);
                        string strStatus = string.Empty;
                        strStatus = string.Format("{0}", logItemsArrayElement.Status);
                        formatData.AddField("Status", strStatus);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationResponseFailure cs_message = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSetLogConfigurationResponseFailure;
            if (cs_message != null)
            {
                FormatMessage(cs_message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
