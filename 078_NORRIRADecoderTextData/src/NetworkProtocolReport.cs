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
    /// Id = 436
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute((IdentityRepository.MessageIdentity)436), DisplayName("Network Protocol Report")]
    public static class NetworkProtocolReport
    {
                private static void FormatMessage(NORRIRA.Decoder.Messages.Data.NetworkProtocolReport message,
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
                
                // OptionalnprTxThroughput
                if (message.OptionalnprTxThroughput != null)
                {
                    formatData.BeginIE("NPRThroughput", NORRIRA.Decoder.Text.Data.IeNPR_TxThroughput.GetValueText(message.OptionalnprTxThroughput));
                    IeNPR_TxThroughput.FormatIE(message.OptionalnprTxThroughput, formatData, context);
                    formatData.EndIE();
                }
                
                // OptionalnprRxThroughput
                if (message.OptionalnprRxThroughput != null)
                {
                    formatData.BeginIE("NPRThroughput", NORRIRA.Decoder.Text.Data.IeNPR_RxThroughput.GetValueText(message.OptionalnprRxThroughput));
                    IeNPR_RxThroughput.FormatIE(message.OptionalnprRxThroughput, formatData, context);
                    formatData.EndIE();
                }
                
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFound = false;
            NORRIRA.Decoder.Messages.Data.NetworkProtocolReport derivedMessage = message as NORRIRA.Decoder.Messages.Data.NetworkProtocolReport;
            if (derivedMessage != null)
            {
                NetworkProtocolReport.FormatMessage(derivedMessage, formatData, context);
                messageFound = true;
            }
            
            return messageFound;
        }
    }
}
