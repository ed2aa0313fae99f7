// NEW_EMPSL_FILE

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
    [Message(MessageIdentity.QuavilorLnasSimDataInfoMessage)]
    [DisplayName("LTE NAS SIM Data Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QuavilorLnasSimDataInfoMessage
    {
        static void FormatMessage(Messages.Quavilor.QuavilorLnasSimDataInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format custom message
                MethodInfo methodInfo = MessageUtil.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context }); ;
                }
                // Timestamp
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                formatData.AddField("IMSI", message.IMSI);
                formatData.AddField("GUTI-1", message.GUTI1);
                formatData.AddField("GUTI-2", message.GUTI2);
                formatData.AddField("GUTI-3", message.GUTI3);
                formatData.AddField("GUTI-4", message.GUTI4);
                formatData.AddField("GUTI-5", message.GUTI5);
                formatData.AddField("GUTI-6", message.GUTI6);
                formatData.AddField("GUTI-7", message.GUTI7);
                formatData.AddField("GUTI-8", message.GUTI8);
                formatData.AddField("GUTI-9", message.GUTI9);
                formatData.AddField("GUTI-10", message.GUTI10);
                formatData.AddField("TAI", message.TAI);
                formatData.AddField("S-TMSI", message.STMSI);
                formatData.AddField("SIM Update Status", message.SimUpdateStatus);
                formatData.AddField("HPLMN Search Period", message.HplmnSearchPeriod);

            }

        }
        public static bool FormatMessage(Message message,FormatData formatData, TextDecoderContext context)
        {
        	bool formatted = false;
            if (message is Messages.Quavilor.QuavilorLnasSimDataInfoMessage)
            {
                FormatMessage((Messages.Quavilor.QuavilorLnasSimDataInfoMessage)message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
