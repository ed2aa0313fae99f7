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
    /// This is the text formatter for the Quavilor Proprietary messages with Log Packet Ids that end with the Log Packet Id 42831
    /// </summary>
    [DisplayName(@"LTE L2 PDCP DL Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorLl2PdcpDlInfoMessage)]
    public static class QuavilorLl2PdcpDlInfoMessage
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2PdcpDlInfoMessage message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField(@"Current_Packet_Count", message.NumPdcpInfo);
                string fieldSeperator = string.Empty;
                if ((message.PdcpInfo != null))
                {
                    formatData.BeginArray(@"PDCP_Dl_Info", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Quavilor.IePdcpInfo item in message.PdcpInfo)
                    {
                        formatData.BeginArrayItem(fieldSeperator);
                        formatData.BeginIE(@"Pdcp_Info", IePdcpInfo.GetValueText(item));
                        IePdcpInfo.FormatIE(item, formatData, context);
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
            NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2PdcpDlInfoMessage castMessage = (message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2PdcpDlInfoMessage);
            if ((castMessage != null))
            {
                FormatMessage(castMessage, formatData, context);
                messageIsHandled = true;
            }
            return messageIsHandled;
        }
    }
}
