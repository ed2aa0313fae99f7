/*
 * Formats a decoded T-RRC cell search spec PLMN event as text. The public FormatMessage
 * type-checks the incoming message and forwards matching ones to the private overload. That
 * overload decodes the message and writes only what the reflected raw display method produces,
 * with no fields of its own.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x0000FB08), GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("T-RRC Event Cell Search Spec PLMN")]
    public static class HiSiliconTrrcOmEvtCellSearchSpecPlmn
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtCellSearchSpecPlmn message, FormatData formatData, TextDecoderContext context)
        {
            // If TryDecodeMessage fails, nothing is written, yet the public method still returns
            // true.
            if (message.TryDecodeMessage())
            {
                // The method is found by pattern on every call. A null result means no output, and
                // Invoke with a null target needs a static method.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.HiSilicon.RawMessageDisplay,NORRIRA.Decoder.Text.HiSilicon.*", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // Null input or any other message type leaves this null and returns false.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtCellSearchSpecPlmn typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtCellSearchSpecPlmn;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
