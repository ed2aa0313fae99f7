using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.NT_AMR_Mode_B64bit)]
    [DisplayName("AMR Mode Control")]
    public static class NokiaAmrModeControl
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaAmrModeControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NokiaAmrModeControlText", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                    return;
                }
                string text = string.Format("{0:d}", NokiaAmrMode8BitTable.Lookup(message.AmrUlMode));
                formatData.AddField("AMR UL Mode", text);
                string text2 = string.Empty;
                text2 = string.Format("{0:d}", NokiaAmrMode8BitTable.Lookup(message.AmrDlMode));
                formatData.AddField("AMR DL Mode", text2);
                string text3 = string.Empty;
                if (message.AmrModeCmdHistoryArray != null)
                {
                    formatData.BeginArray("AMR Mode-Cmd History", string.Empty);
                    foreach (var each in message.AmrModeCmdHistoryArray)
                    {
                        text3 = string.Format("{0:d}", NokiaAmrMode4BitTable.Lookup(each));
                        formatData.BeginArrayItem(text3);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string text4 = string.Empty;
                if (message.AmrModeReqHistoryArray != null)
                {
                    formatData.BeginArray("AMR Mode-Req History", string.Empty);
                    foreach (var each in message.AmrModeReqHistoryArray)
                    {
                        text4 = string.Format("{0:d}", NokiaAmrMode4BitTable.Lookup(each));
                        formatData.BeginArrayItem(text4);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string text5 = string.Empty;
                if (message.AmrDlModeIndHistoryArray != null)
                {
                    formatData.BeginArray("AMR DL ModeInd History", string.Empty);
                    foreach (var each in message.AmrDlModeIndHistoryArray)
                    {
                        text5 = string.Format("{0:d}", NokiaAmrMode4BitTable.Lookup(each));
                        formatData.BeginArrayItem(text5);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageDecoded = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaAmrModeControl;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                messageDecoded = true;
            }
            return messageDecoded;
        }
    }
}
