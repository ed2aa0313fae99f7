using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using Attribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_GET_RSP")]
    [Attribute(MessageIdentity.MMI_GSM_ENCRYPTION_CAPABILITY_GET_RSP)]
    public static class MmiGsmEncryptionCapabilityGetRsp
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilityGetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]
                    {
                        message,
                        formatData,
                        context
                    });
                }
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                message.result.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.AddField("capability", message.capability);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilityGetRsp mmiGsmEncryptionCapabilityGetRsp = message as NORRIRA.Decoder.Messages.Tup.MmiGsmEncryptionCapabilityGetRsp;
            if (mmiGsmEncryptionCapabilityGetRsp != null)
            {
                FormatMessage(mmiGsmEncryptionCapabilityGetRsp, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
