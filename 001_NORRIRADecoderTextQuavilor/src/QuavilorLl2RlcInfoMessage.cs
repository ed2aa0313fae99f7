using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.Quavilor
{
    /// <summary>
    /// This is the text formatter for the Quavilor Proprietary messages with Log Packet Ids that end with the Log Packet Id 42828
    /// </summary>
    [DisplayName(@"LTE L2 RLC Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorLl2RlcInfoMessage)]
    public static class QuavilorLl2RlcInfoMessage
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RlcInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if ((methodInfo != null))
                {
                    methodInfo.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
                }
                formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
                IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                if ((message.RlcUlInfo != null))
                {
                    formatData.BeginArray(@"Rlc_Ul_Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Quavilor.IeRlcUlInfo item in message.RlcUlInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(@"Rlc_Ul_Info", IeRlcUlInfo.GetValueText(item));
                        IeRlcUlInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if ((message.RbRlcInfo != null))
                {
                    formatData.BeginArray(@"RB_RLC_Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Quavilor.IeRbRlcInfo item in message.RbRlcInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(@"RB_RLC_Info", IeRbRlcInfo.GetValueText(item));
                        IeRbRlcInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageIsHandled = false;
            NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RlcInfoMessage castMessage = (message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RlcInfoMessage);
            if ((castMessage != null))
            {
                FormatMessage(castMessage, formatData, context);
                messageIsHandled = true;
            }
            return messageIsHandled;
        }
    }
}
