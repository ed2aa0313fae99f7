using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Multi RLP Forward Statistics")]
    [Message((MessageIdentity) 0x6B76)]
    public static class Qualcomm1xEVDOMultiRlpFwdStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEVDOMultiRlpFwdStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Version", message.Version);
                formatData.AddField("RlpFlowId", message.RlpFlowId);
                formatData.BeginIE(IeQualcommTimestamp.GetName(message.ResetTime), IeQualcommTimestamp.GetValueText(message.ResetTime));
                IeQualcommTimestamp.FormatIE(message.ResetTime, formatData, context);
                formatData.EndIE();
                formatData.AddField("ReTransmitsNotFound", message.ReTransmitsNotFound);
                formatData.AddField("ATNakBytesRequested", message.ATNakBytesRequested);
                formatData.AddField("RxReXmitBytes", message.RxReXmitBytes);
                formatData.AddField("RxNewDataBytes", message.RxNewDataBytes);
                formatData.AddField("RxTotalBytes", message.RxTotalBytes);
                formatData.AddField("NakTimeouts", message.NakTimeouts);
                formatData.AddField("ResetCount", message.ResetCount);
                formatData.AddField("ATResetRequestCount", message.ATResetRequestCount);
                formatData.AddField("ANResetAckCount", message.ANResetAckCount);
                formatData.AddField("ANResetRequestCount", message.ANResetRequestCount);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var messageMatched = false;

            var candidate = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEVDOMultiRlpFwdStatistics;
            if (candidate != null)
            {
                FormatMessage(candidate, formatData, context);
                messageMatched = true;
            }

            return messageMatched;
        }
    }
}
