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
    [System.ComponentModel.DisplayName("NET_GSM_ENCRYPTION_CAPABILITY_SET_REQ")]
    [Attribute(MessageIdentity.NET_GSM_ENCRYPTION_CAPABILITY_SET_REQ)]
    public static class NetGsmEncryptionCapabilitySetReq
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmEncryptionCapabilitySetReq message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("Mode", message.Mod);
                formatData.AddField("A5_7", message.A5_7);
                formatData.AddField("A5_6", message.A5_6);
                formatData.AddField("A5_5", message.A5_5);
                formatData.AddField("A5_4", message.A5_4);
                formatData.AddField("A5_3", message.A5_3);
                formatData.AddField("A5_2", message.A5_2);
                formatData.AddField("A5_1", message.A5_1);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.NetGsmEncryptionCapabilitySetReq netGsmEncryptionCapabilitySetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmEncryptionCapabilitySetReq;
            if (netGsmEncryptionCapabilitySetReq != null)
            {
                FormatMessage(netGsmEncryptionCapabilitySetReq, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
