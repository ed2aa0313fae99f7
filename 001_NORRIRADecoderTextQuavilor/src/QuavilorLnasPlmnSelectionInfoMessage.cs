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
    [Message(MessageIdentity.QuavilorLnasPlmnSelectionInfoMessage)]
    [DisplayName("LTE NAS PLMN Selection Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QuavilorLnasPlmnSelectionInfoMessage
    {
        static void FormatMessage(Messages.Quavilor.QuavilorLnasPlmnSelectionInfoMessage message, FormatData formatData, TextDecoderContext context)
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
                formatData.BeginIE("Registered PLMN", IeQuavilorRegisteredPlmn.GetValueText(message.Plmn));
                IeQuavilorRegisteredPlmn.FormatIE(message.Plmn, formatData, context);
                formatData.EndIE();

            }
        }

        public static bool FormatMessage(Message message,FormatData formatData, TextDecoderContext context)
        {
        	bool formatted = false;
            if (message is Messages.Quavilor.QuavilorLnasPlmnSelectionInfoMessage)
            {
                FormatMessage((Messages.Quavilor.QuavilorLnasPlmnSelectionInfoMessage)message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
