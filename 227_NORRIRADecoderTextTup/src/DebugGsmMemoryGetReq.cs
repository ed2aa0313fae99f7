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
    [System.ComponentModel.DisplayName("DBG_GSM_MEMORY_GET_REQ")]
    [Attribute(MessageIdentity.DBG_GSM_MEMORY_GET_REQ)]
    public static class DebugGsmMemoryGetReq
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.DebugGsmMemoryGetReq message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("Type", message.Type);
                formatData.AddField("Address", message.Address);
                formatData.AddField("MemSize", message.MemSize);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.DebugGsmMemoryGetReq debugGsmMemoryGetReq = message as NORRIRA.Decoder.Messages.Tup.DebugGsmMemoryGetReq;
            if (debugGsmMemoryGetReq != null)
            {
                FormatMessage(debugGsmMemoryGetReq, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
