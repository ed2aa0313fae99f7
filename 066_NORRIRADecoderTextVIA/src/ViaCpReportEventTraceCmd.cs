namespace NORRIRA.Decoder.Text.VIA
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.VIA;
    using NORRIRA.IdentityRepository;
    using VIAMessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(VIAMessageIdentity.ViaCpReportEventTraceCmd)]
    [DisplayName("CP Report Event Trace Command")]
    public static class ViaCpReportEventTraceCmd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpReportEventTraceCmd message,
                                          FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 59047), Assembly.GetExecutingAssembly());
                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string commandEnabled = string.Empty;
                commandEnabled = string.Format(gnga8s.qfuvok("", 54060), message.CommandEnabled);
                formatData.AddField(gnga8s.qfuvok("", 29093), commandEnabled);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.VIA.ViaCpReportEventTraceCmd decodedMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpReportEventTraceCmd;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
