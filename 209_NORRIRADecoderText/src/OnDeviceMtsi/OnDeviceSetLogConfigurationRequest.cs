namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.OnDevice;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The static OnDeviceMtsi message class
    /// </summary>
    [MessageAttribute(MessageIdentity.OnDeviceSetLogConfigurationRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Set Log Configuration Request")]
    public static partial class OnDeviceSetLogConfigurationRequest
    {   

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            // Call FormatMessage method in other type of messages in another layer (e.g. Layer 3)
            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageKeyForOnDevice, System.Reflection.Assembly.GetExecutingAssembly()); 

            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField((string)field_NumberOfLogItems, message.NumberOfLogItems);
            string item = string.Empty;
            if (message.LogItemsArray != null)
            {
                formatData.BeginArray((string)field_LogItemsArray, string.Empty);
                foreach(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationRequest.LogItemsArrayElement element in message.LogItemsArray)
                {
                    formatData.BeginArrayItem(item);
                    string logItem = string.Empty;
                    logItem = String.Format((string)dec_ItemIndex, OnDeviceMtsi.Tables.LogItemTable.Lookup(element.LogItem));
                    formatData.AddField((string)field_LogItem, logItem);
                    string status = string.Empty;
                    status = String.Format((string)dec_ItemIndex, OnDeviceMtsi.Tables.MtsiLogConfigurationStatusTable.Lookup(element.Status));
                    formatData.AddField((string)field_Status, status);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if the message type matched</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool msgmatched = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationRequest msg = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                msgmatched = true;
            }

            return msgmatched;
        }
    }
}
