namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Decoder for message OnDeviceVoipDialResponseFailure
    /// </summary>
    [DisplayName("VoIP Dial Response Failure")]
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceVoipDialResponseFailure)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceVoipDialResponseFailure
    {
        /// <summary>
        /// Formats the decoded message into the supplied format data
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialResponseFailure message, FormatData formatData, TextDecoderContext context)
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

            string errorCauseText = string.Empty;
            errorCauseText = string.Format("{0}", message.ErrorCause);

            formatData.AddField("errorCause", errorCauseText);
        }

        /// <summary>
        /// Formats a decoded message into the supplied format data
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialResponseFailure typedMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialResponseFailure;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            
            return retVal;
        }
    }
}
