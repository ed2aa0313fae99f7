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
    [System.ComponentModel.DisplayName("DBG_GSM_PROCESS_RANGE_RSP")]
    [Attribute(MessageIdentity.DBG_GSM_PROCESS_RANGE_RSP)]
    public static class DebugGsmProcessRangeRsp
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.DebugGsmProcessRangeRsp message, FormatData formatData, TextDecoderContext context)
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
                string text = string.Empty;
                if (message.ProcessRange != null)
                {
                    formatData.BeginArray("ProcessRange", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Tup.DebugGsmProcessRangeRsp.ProcessRangeElement processRangeElement in message.ProcessRange)
                    {
                        formatData.BeginArrayItem(text);
                        formatData.AddField("StartProcessId", processRangeElement.StartProcessId);
                        formatData.AddField("EndProcessId", processRangeElement.EndProcessId);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.DebugGsmProcessRangeRsp debugGsmProcessRangeRsp = message as NORRIRA.Decoder.Messages.Tup.DebugGsmProcessRangeRsp;
            if (debugGsmProcessRangeRsp != null)
            {
                FormatMessage(debugGsmProcessRangeRsp, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
