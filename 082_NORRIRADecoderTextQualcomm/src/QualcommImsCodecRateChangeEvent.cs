using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Message #19969 Event for IMS Codec rate change.
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommImsCodecRateChangeEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Codec rate change event")]
    public static class QualcommImsCodecRateChangeEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecRateChangeEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 25396), Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeQualcommEventCodecInfo.GetName(message.codecInfo), (object)IeQualcommEventCodecInfo.GetValueText(message.codecInfo));
                IeQualcommEventCodecInfo.FormatIE(message.codecInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsCodecRateChangeEvent;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }
   }
}
