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
    [DisplayName("CC Query Supported Clients Response Success")]
    [Message(IdentityRepository.MessageIdentity.ONDEVICE_CALLCONTROL_CC_QUERY_SUPPORTED_CLIENTS_RESPONSE_SUCCESS)]
    public static class OnDeviceCcQuerySupportedClientsResponseSuccess
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcQuerySupportedClientsResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("OnDevice", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null)
                    FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Number of Clients", message.NumberOfClients);
                string strClients = string.Empty;
                if (message.Clients != null)
                {
                    formatData.BeginArray("Clients", String.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.OnDeviceCallControl.Client clientsElement in message.Clients)
                    {
                        strClients = string.Format("{0}", clientsElement);
                        formatData.BeginArrayItem(strClients);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcQuerySupportedClientsResponseSuccess cs_message = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcQuerySupportedClientsResponseSuccess;
            if (cs_message != null)
            {
                FormatMessage(cs_message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
