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
    [System.ComponentModel.DisplayName("NET_GSM_POWER_CLASS_SET_RSP")]
    [Attribute(MessageIdentity.NET_GSM_POWER_CLASS_SET_RSP)]
    public static class NetGsmPowerClassSetRsp
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassSetRsp message, FormatData formatData, TextDecoderContext context)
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
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassSetRsp netGsmPowerClassSetRsp = message as NORRIRA.Decoder.Messages.Tup.NetGsmPowerClassSetRsp;
            if (netGsmPowerClassSetRsp != null)
            {
                FormatMessage(netGsmPowerClassSetRsp, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
