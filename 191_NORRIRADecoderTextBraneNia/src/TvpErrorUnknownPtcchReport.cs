using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
// Referenced Framework Namespaces
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia;
// End Framework Namespaces

namespace NORRIRA.Decoder.Text.BraneNia
{
    [Message(MessageIdentity.V_MessageID_Error_UnknownPtcch_Report)]
    [DisplayName("PTCCH Message reception failed")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpErrorUnknownPtcchReport
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpErrorUnknownPtcchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("MPHIei", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var modified = false;
            var eventMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpErrorUnknownPtcchReport;
            if (eventMessage != null)
            {
                FormatMessage(eventMessage, formatData, context);
                modified = true;
            }
            return modified;
        }
    }
}
