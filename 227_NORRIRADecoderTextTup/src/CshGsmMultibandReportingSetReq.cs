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
    [System.ComponentModel.DisplayName("CSH_GSM_MULTIBAND_REPORTING_SET_REQ")]
    [Attribute(MessageIdentity.CSH_GSM_MULTIBAND_REPORTING_SET_REQ)]
    public static class CshGsmMultibandReportingSetReq
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshGsmMultibandReportingSetReq message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField("Value", message.Value);
                formatData.AddField("Reserved", message.Reserved);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.CshGsmMultibandReportingSetReq cshGsmMultibandReportingSetReq = message as NORRIRA.Decoder.Messages.Tup.CshGsmMultibandReportingSetReq;
            if (cshGsmMultibandReportingSetReq != null)
            {
                FormatMessage(cshGsmMultibandReportingSetReq, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
