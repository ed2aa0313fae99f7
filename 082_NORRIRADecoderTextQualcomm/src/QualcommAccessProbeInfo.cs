using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.TxStateLogging)]
    [DisplayName("Access Probe Info")]
    public static class QualcommAccessProbeInfo
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommAccessProbeInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                 MethodInfo formatMessageMethod;
                formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("SEQ_NUM", message.SEQ_NUM);
                formatData.AddField("PROBE_NUM", message.PROBE_NUM);

                formatData.BeginIE(IeQualcommRxAgc.GetName(message.RX_AGC), IeQualcommRxAgc.GetValueText(message.RX_AGC));
                IeQualcommRxAgc.FormatIE(message.RX_AGC, formatData, context);
                formatData.EndIE();
                formatData.AddField("TX_ADJ", message.TX_ADJ);
                formatData.AddField("PSIST", message.PSIST);
                formatData.AddField("CHANNEL", message.CHANNEL);
                formatData.AddField("RANDOM_M", message.RANDOM_M);
                formatData.AddField("BACKOFF_RS", message.BACKOFF_RS);
                formatData.AddField("BACKOFF_RT", message.BACKOFF_RT);

                if (message.OptionalINT_CORR != null)
                {
                    formatData.AddField("INT_CORR", message.OptionalINT_CORR.INT_CORR);
                }
            }
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bDecoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommAccessProbeInfo msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommAccessProbeInfo;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bDecoded = true;
            }
            return bDecoded;
        }
    }
}
