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
    /// This is the text formatter for the Quavilor Proprietary messages with Log Packet Ids that end with the Log Packet Id 42833
    /// </summary>
    [DisplayName(@"LTE RRC State Variables Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorLrrcStateVariablesInfoMessage)]
    public static class QuavilorLrrcStateVariablesInfoMessage
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcStateVariablesInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                string interFieldSeperator;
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
                interFieldSeperator = string.Empty;
                interFieldSeperator = string.Format(@"({0})", message.RrcState);
                formatData.AddField(@"RRC_State", interFieldSeperator);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageIsHandled = false;
            NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcStateVariablesInfoMessage castMessage = (message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLrrcStateVariablesInfoMessage);
            if ((castMessage != null))
            {
                FormatMessage(castMessage, formatData, context);
                messageIsHandled = true;
            }
            return messageIsHandled;
        }
    }
}
