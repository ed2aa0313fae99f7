namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.OnDeviceMtsi.Tables;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Decoder for message OnDeviceSetLogConfigurationResponseFailure
    /// </summary>
    [DisplayName("Set Log Configuration Failure")]
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceSetLogConfigurationResponseFailure)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSetLogConfigurationResponseFailure
    {
        /// <summary>
        /// Formats the decoded message into the supplied format data
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDevice", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("numberOfLogItems", message.NumberOfLogItems);
            string logItemsArrayElement = string.Empty;
            if (message.LogItemsArray != null)
            {
                formatData.BeginArray("logItemsArray", string.Empty);
                foreach (NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseFailure.LogItemsArrayElement element in message.LogItemsArray)
                {
                    formatData.BeginArrayItem(logItemsArrayElement);
                    string logItemText = string.Empty;
                    logItemText = string.Format("{0}", LogItemTable.Lookup(element.LogItem));

                    formatData.AddField("logItem", logItemText);
                    string reasonCodeText = string.Empty;
                    reasonCodeText = string.Format("{0}", MtsiLogConfigurationStatusTable.Lookup(element.Status));

                    formatData.AddField("reasonCode", reasonCodeText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Formats a decoded message into the supplied format data
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseFailure typedMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSetLogConfigurationResponseFailure;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            
            return retVal;
        }
    }
}
