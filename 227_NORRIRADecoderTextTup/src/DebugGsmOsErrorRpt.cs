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
    [System.ComponentModel.DisplayName("DBG_GSM_OS_ERROR_RPT")]
    [Attribute(MessageIdentity.DBG_GSM_OS_ERROR_RPT)]
    public static class DebugGsmOsErrorRpt
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.DebugGsmOsErrorRpt message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("Timestamp", message.Timestamp);
                string text = string.Empty;
                if (message.Data != null)
                {
                    formatData.BeginArray("Data", string.Empty);
                    byte[] data = System.Linq.Enumerable.ToArray(message.Data);
                    for (int i = 0; i < data.Length; i++)
                    {
                        byte b = data[i];
                        text = string.Format("[{0}]", b);
                        formatData.BeginArrayItem(text);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.DebugGsmOsErrorRpt debugGsmOsErrorRpt = message as NORRIRA.Decoder.Messages.Tup.DebugGsmOsErrorRpt;
            if (debugGsmOsErrorRpt != null)
            {
                FormatMessage(debugGsmOsErrorRpt, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
