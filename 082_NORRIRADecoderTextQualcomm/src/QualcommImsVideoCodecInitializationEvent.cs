/*
 * Formats a Qualcomm IMS video codec initialization event. A cast check decides whether the
 * message belongs here. Decoding must then succeed before a formatter resolved by reflection
 * writes the fields into formatData.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.Reflection;

    [DisplayName("IMS Video Codec Initialization Event"), Message(MessageIdentity.QualcommImsVideoCodecInitializationEvent), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsVideoCodecInitializationEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecInitializationEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // TextUtility resolves the method under the name IdentifiedNasMessageFormatter
                // from this assembly. A null result skips output without raising an error.
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("IdentifiedNasMessageFormatter", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    // Invoke on a static method passes a null target. The argument array must
                    // match the resolved method's parameter count and order.
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecInitializationEvent msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecInitializationEvent;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                flag = true;
            }
            // True tells the caller only that this class recognized the message type.
            return flag;
        }
    }
}
