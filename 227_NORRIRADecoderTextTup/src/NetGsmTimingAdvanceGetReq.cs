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
    [System.ComponentModel.DisplayName("NET_GSM_TIMING_ADVANCE_GET_REQ")]
    [Attribute(MessageIdentity.NET_GSM_TIMING_ADVANCE_GET_REQ)]
    public static class NetGsmTimingAdvanceGetReq
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.NetGsmTimingAdvanceGetReq message, FormatData formatData, TextDecoderContext context)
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
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.NetGsmTimingAdvanceGetReq netGsmTimingAdvanceGetReq = message as NORRIRA.Decoder.Messages.Tup.NetGsmTimingAdvanceGetReq;
            if (netGsmTimingAdvanceGetReq != null)
            {
                FormatMessage(netGsmTimingAdvanceGetReq, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
