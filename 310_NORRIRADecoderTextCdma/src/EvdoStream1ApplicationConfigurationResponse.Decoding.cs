using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.EvdoStream1_Configuration_Response)]
    [DisplayName("Configuration Response Message")]
    public static class EvdoStream1ApplicationConfigurationResponse
    {
        
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationConfigurationResponse message
            ,FormatData formatData
            ,TextDecoderContext context
            )
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod(EncodedStrings.Decode("RL}\u007f\u007fp\u007f{", 54440), System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{
                        message,
                        formatData,
                        context
                    });
                }
                formatData.BeginIE(IeStreamApplication_ConfigurationResponse.GetName(message.StreamApplication_ConfigurationResponse), IeStreamApplication_ConfigurationResponse.GetValueText(message.StreamApplication_ConfigurationResponse));
                IeStreamApplication_ConfigurationResponse.FormatIE(
                    message.StreamApplication_ConfigurationResponse
                    ,formatData
                    ,context
                    );
                formatData.EndIE();
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var @this = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationConfigurationResponse;
            if (@this != null)
            {
                FormatMessage(@this, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
