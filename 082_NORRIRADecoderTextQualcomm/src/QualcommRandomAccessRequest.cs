using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Message #19977 - Random access request event.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommRandomAccessRequest)]
    [DisplayName("Random Access Request Event")]
    public static class QualcommRandomAccessRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRandomAccessRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 25396), Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(gnga8s.qfuvok("", 2350), message.AccessAttempt);
                formatData.AddField(gnga8s.qfuvok("ƺƎƝƑƙǜƲƉƑƞƙƎ", 508), message.FrameNum);
                var accessReason = string.Format(gnga8s.qfuvok("", 50138), AccessReasonTable.Lookup(message.AccessReason));
                formatData.AddField(gnga8s.qfuvok("", 9466), accessReason, new object[0]);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRandomAccessRequest;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
