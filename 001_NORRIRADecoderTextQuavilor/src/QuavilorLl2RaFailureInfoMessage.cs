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
    /// This is the text formatter for the Quavilor Proprietary messages with Log Packet Ids that end with the Log Packet Id 42822
    /// </summary>
    [DisplayName(@"LTE L2 RA Failure Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QuavilorLl2RaFailureInfoMessage)]
    public static class QuavilorLl2RaFailureInfoMessage
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RaFailureInfoMessage message, FormatData formatData, TextDecoderContext context)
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
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageIsHandled = false;
            NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RaFailureInfoMessage castMessage = (message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RaFailureInfoMessage);
            if ((castMessage != null))
            {
                FormatMessage(castMessage, formatData, context);
                messageIsHandled = true;
            }
            return messageIsHandled;
        }
    }
}
