using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [Message(MessageIdentity.OTA_QUALCOMM_EMBMS_MCCH_CHANGE_NOTIFICATION)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("eMBMS MCCH Change Notification Event")]
    public static class QualcommEmbmsMcchChangeNotification
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsMcchChangeNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Text.Qualcomm.EnumMethods.FORMAT_FORMAT_MESSAGE, Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
                else
                {
                }
                formatData.AddField("EARFCN", message.EARFCN);
                formatData.AddField("Cell Id", message.CellId);
                formatData.AddField("PDCCH Bitmask", message.PdcchBitmask);
                formatData.AddField("SFN", message.SystemFrameNumber);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsMcchChangeNotification messageT = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsMcchChangeNotification;
            if (messageT != null)
            {
                FormatMessage(messageT, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
