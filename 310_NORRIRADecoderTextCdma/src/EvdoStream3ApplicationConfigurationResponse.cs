using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma {
    /// <summary>
    /// Formats a Configuration Response Message.
    /// </summary>
    [MessageAttribute(MessageIdentity.EvdoStream3ApplicationConfigurationResponse)]
    [DisplayName("Configuration Response Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStream3ApplicationConfigurationResponse {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationResponse message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(DecoderDefinitions.DecoderSourceId, System.Reflection.Assembly.GetExecutingAssembly());
                
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(NORRIRA.Decoder.Text.Cdma.IeStreamApplication_ConfigurationResponse.GetName(message.StreamApplication_ConfigurationResponse),IeStreamApplication_ConfigurationResponse.GetValueText(message.StreamApplication_ConfigurationResponse));
                IeStreamApplication_ConfigurationResponse.FormatIE(message.StreamApplication_ConfigurationResponse, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
            bool returnValue = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationResponse matchingMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationConfigurationResponse;
            if (matchingMessage != null) {
                FormatMessage(matchingMessage, formatData, context);
                returnValue = true;
            }
            return returnValue;
        }
    }
}
