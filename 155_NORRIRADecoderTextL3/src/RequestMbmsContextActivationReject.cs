using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{    
    /// <summary> 
    /// Message Request MBMS Context Activation Reject                      
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.IPGW_PACKET_CORE_NORRIRA_REQUESTMBMSCONTEXTACTIVATIONREJECT)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [System.ComponentModel.DisplayName("Request MBMS Context Activation Reject")]    
    public static class RequestMbmsContextActivationReject
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivationReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo genericFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if (genericFormatMessageMethod != null)
                {
                    genericFormatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                }
                {
                    formatData.BeginIE(IeSmCause.GetName(((NORRIRA.Decoder.Messages.L3.IeSmCause)((message).smCause))),IeSmCause.GetValueText(((NORRIRA.Decoder.Messages.L3.IeSmCause)((message).smCause))));
                    NORRIRA.Decoder.Text.L3.IeSmCause.FormatIE(((NORRIRA.Decoder.Messages.L3.IeSmCause)((message).smCause)),formatData,context);
                    formatData.EndIE();
                }

                if (((message).OptionalmbmsProtocolConfigurationOptions) != null)
                {
                    formatData.BeginIE(IeMbmsProtocolConfigurationOptions.GetName(((message).OptionalmbmsProtocolConfigurationOptions)),IeMbmsProtocolConfigurationOptions.GetValueText(((message).OptionalmbmsProtocolConfigurationOptions)));
                    NORRIRA.Decoder.Text.L3.IeMbmsProtocolConfigurationOptions.FormatIE(((NORRIRA.Decoder.Messages.L3.IeMbmsProtocolConfigurationOptions)((message).OptionalmbmsProtocolConfigurationOptions)),formatData,context);
                    formatData.EndIE();
                }
            }
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;

            if (message is NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivationReject)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.RequestMbmsContextActivationReject)message, formatData, context);
                retVal = true;
            }

            return retVal;
        }

    }
}
