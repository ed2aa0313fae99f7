using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Message #ID 20049 - LTE RRC Radio Link Failure Statistics Event.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteRrcRadioLinkFailureStatEvent)]
    [DisplayName("LTE RRC Radio Link Failure Statistics Event")]
    public static class QualcommLteRrcRadioLinkFailureStatEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcRadioLinkFailureStatEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            var formatMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 25396), Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField(gnga8s.qfuvok("", 62312), message.RlfCountSinceRrcConnected);
            formatData.AddField(gnga8s.qfuvok("", 33126), message.RlfCountSinceLteActive);
            var rlfCause = string.Format(gnga8s.qfuvok("", 50138), RlfCauseTable.Lookup(message.RlfCause));
            formatData.AddField(gnga8s.qfuvok("", 61707), rlfCause, new object[0]);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcRadioLinkFailureStatEvent;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
