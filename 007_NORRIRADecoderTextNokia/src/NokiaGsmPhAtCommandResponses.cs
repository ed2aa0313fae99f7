using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.NT_GSM_PH_AT_CMD_B64bit)]
    [DisplayName("GSM PH AT Command Responses")]
    public static class NokiaGsmPhAtCommandResponses
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmPhAtCommandResponses message, FormatData formatData, TextDecoderContext context)
        {
            string text;
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GenericGsmMessageText", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                text = "Assisted HO Response";
                formatData.AddField(text, string.Format("{0:d} ({1})", message.AssistedHoResponse, AssistedHoResponseTable.Lookup(message.AssistedHoResponse)), new object[0]);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaGsmPhAtCommandResponses typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmPhAtCommandResponses;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
