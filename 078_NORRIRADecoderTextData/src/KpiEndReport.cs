using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Id = 430
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute((IdentityRepository.MessageIdentity)430), DisplayName("KPI End Report")]
    public static class KpiEndReport
    {
                private static void FormatMessage(NORRIRA.Decoder.Messages.Data.KpiEndReport message,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            if (message.TryDecodeMessage())
            {
                MethodInfo prepareMessage = TextUtility.GetFormatMessageMethod("SetDisplayStringMode", Assembly.GetExecutingAssembly());
                if (prepareMessage != null)
                {
                    prepareMessage.Invoke(null, new object[] { message, formatData, context });
                }
                
                
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFound = false;
            NORRIRA.Decoder.Messages.Data.KpiEndReport derivedMessage = message as NORRIRA.Decoder.Messages.Data.KpiEndReport;
            if (derivedMessage != null)
            {
                KpiEndReport.FormatMessage(derivedMessage, formatData, context);
                messageFound = true;
            }
            
            return messageFound;
        }
    }
}
