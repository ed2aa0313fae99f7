using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Generated class that handles text formatting for WidebandCqiCodeword1.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38686)]
    [DisplayName("Wideband CQI Codeword 1")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavWidebandCqiCodeword1
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavWidebandCqiCodeword1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("BeginVersion_UEReportCategory", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }
                if (message.OptionalCqi != null)
                {
                    message.OptionalCqi.FormatIE(formatData, context);
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.BraneNia.TavWidebandCqiCodeword1 typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavWidebandCqiCodeword1;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
