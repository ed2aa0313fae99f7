using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Message #20034 - eMBMS Available TMGI List Indication Event.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("eMBMS Available TMGI List Indication Event")]
    [MessageAttribute(MessageIdentity.QualcommEmbmsAvailableTmgiListIndication)]
    public static class QualcommEmbmsAvailableTmgiListIndication
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsAvailableTmgiListIndication message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField(gnga8s.qfuvok("", 16323), message.NumberOfAvailableeMbmsSessions);
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsAvailableTmgiListIndication;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
