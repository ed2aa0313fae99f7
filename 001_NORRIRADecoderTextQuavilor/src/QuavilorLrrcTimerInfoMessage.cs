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
    [Message(MessageIdentity.QuavilorLrrcTimerInfoMessage)]
    [DisplayName("LTE RRC Timer Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QuavilorLrrcTimerInfoMessage
    {
        static void FormatMessage(Messages.Quavilor.QuavilorLrrcTimerInfoMessage message, FormatData formatData, TextDecoderContext context)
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
                string t300value = String.Empty;
                t300value = String.Format("{0}", message.T300);
                formatData.AddField("T-300", t300value);
                string t301value = String.Empty;
                t301value = String.Format("{0}", message.T301);
                formatData.AddField("T-301", t301value);
                string t310value = String.Empty;
                t310value = String.Format("{0}", message.T310);
                formatData.AddField("T-310", t310value);
                string t311value = String.Empty;
                t311value = String.Format("{0}", message.T311);
                formatData.AddField("T-311", t311value);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
			Messages.Quavilor.QuavilorLrrcTimerInfoMessage quavilorlrrctimerinfomessage = message as Messages.Quavilor.QuavilorLrrcTimerInfoMessage;
            if(quavilorlrrctimerinfomessage != null) 
            {
                FormatMessage(quavilorlrrctimerinfomessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
