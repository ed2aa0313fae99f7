using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("Interlayer GSM Master TD-SCDMA Cell Measurement")]
    [Message(MessageIdentity.TdHiSilicon_InterlayerGsmMasterTdScdmaCellMeasurementInformation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.FormatIE(message.Contents, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation hiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation;
            if (hiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation != null)
            {
                FormatMessage(hiSiliconInterlayerGsmMasterTdscdmaCellMeasurementInformation, formatData, context);
                processed = true;
            }

            return processed;
        }
    }
}
