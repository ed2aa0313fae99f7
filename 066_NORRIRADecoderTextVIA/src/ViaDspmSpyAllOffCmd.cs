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
    [Message(VIAMessageIdentity.ViaDspmSpyAllOffCmd)]
    [DisplayName("DSPM Spy All Off Command")]
    public static class ViaDspmSpyAllOffCmd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaDspmSpyAllOffCmd message, FormatData formatData,
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12274), Assembly.GetExecutingAssembly());
                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.VIA.ViaDspmSpyAllOffCmd decodedMessage = message as NORRIRA.Decoder.Messages.VIA.ViaDspmSpyAllOffCmd;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
