namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.DataModel;

    #region Message Declaration
        
    [DisplayName("Configuration Request Message")]
    [GeneratedCode(CodeObjects.CodeGenerator, CodeObjects.Version)]
    [Message(MessageIdentity.MessageTypeID_107123971)]
    public static class EvdoStream1ApplicationConfigurationRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod(CodeObjects.FormatMessageMethodName, Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeStreamApplication_ConfigurationRequest.GetName(message.StreamApplication_ConfigurationRequest), IeStreamApplication_ConfigurationRequest.GetValueText(message.StreamApplication_ConfigurationRequest));
                IeStreamApplication_ConfigurationRequest.FormatIE(message.StreamApplication_ConfigurationRequest, formatData, context);
                formatData.EndIE();
            }

        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationConfigurationRequest msg = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationConfigurationRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }

    #endregion
}
