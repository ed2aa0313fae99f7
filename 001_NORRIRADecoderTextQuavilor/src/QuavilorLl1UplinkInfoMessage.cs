// NEW_EMPSL_FILE

using System;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageUtil = NORRIRA.Decoder.Framework.Text.TextUtility;
using Util = NORRIRA.Decoder.Framework.Text.TextUtility;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [Message(MessageIdentity.QuavilorLl1UplinkInfoMessage)]
    [DisplayName("LTE L1 Uplink Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QuavilorLl1UplinkInfoMessage
    {
        static void FormatMessage(Messages.Quavilor.QuavilorLl1UplinkInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("PUSCH FER", string.Format("{0}", message.PuschFer_x100 / 100.0));
                string rbValue = String.Empty;
                if (message.ResourceBlockNumber != 0xFF)
                {
                    rbValue = String.Format("{0}", message.ResourceBlockNumber);
                }
                else
                {
                    rbValue = "N/A";
                }
                formatData.AddField("RB", rbValue);
                string scheduledMcsValue = String.Empty;
                if (message.McsLevel != 0xFF)
                {
                    scheduledMcsValue = String.Format("{0}", message.McsLevel);
                }
                else
                {
                    scheduledMcsValue = "N/A";
                }
                formatData.AddField("Scheduled MCS", scheduledMcsValue);
            }
        }
        public static bool FormatMessage(Message message,FormatData formatData, TextDecoderContext context)
        {
        	bool formatted = false;
            if (message is Messages.Quavilor.QuavilorLl1UplinkInfoMessage)
            {
                FormatMessage((Messages.Quavilor.QuavilorLl1UplinkInfoMessage)message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
