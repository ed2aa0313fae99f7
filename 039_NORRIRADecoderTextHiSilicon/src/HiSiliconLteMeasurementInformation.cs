using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconLteMeasurementInformation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Measurement Information")]
    public static class HiSiliconLteMeasurementInformation
    {
        static void FormatMessage(Messages.HiSilicon.HiSiliconLteMeasurementInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Sip.Header", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                IeMeasurementInformation.FormatIE(message.MeasurementInformation, formatData, context);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            Messages.HiSilicon.HiSiliconLteMeasurementInformation castMessage = message as Messages.HiSilicon.HiSiliconLteMeasurementInformation;

            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);

                formatted = true;
            }

            return formatted;
        }
    }
}
