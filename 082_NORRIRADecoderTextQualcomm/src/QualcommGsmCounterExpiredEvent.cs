namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Message(MessageIdentity.QualcommGsmCounterExpiredEvent), DisplayName("GSM Counter Expired Event")]
    public static class QualcommGsmCounterExpiredEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmCounterExpiredEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("IdentifiedNasMessageFormatter", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmCounterExpiredEvent msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmCounterExpiredEvent;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
