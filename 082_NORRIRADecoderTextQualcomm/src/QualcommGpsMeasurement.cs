using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GPS Measurement")]
    [Message((MessageIdentity) 0x6997)]
    public static class QualcommGpsMeasurement
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsMeasurement message, FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage",
                    Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});

                formatData.AddField("SESS_TAG", message.SESS_TAG);
                formatData.AddField("NUM_SVS", message.NUM_SVS);
                formatData.AddField("COMMON_TS", message.COMMON_TS);

                var tabs = string.Empty;

                if (message.SV_MEASUREMENTS_Array != null)
                {
                    formatData.BeginArray("SV_MEASUREMENTS_Array", string.Empty);

                    foreach (var svMeasurementsArray in message.SV_MEASUREMENTS_Array)
                    {
                        formatData.BeginArrayItem(tabs);
                        formatData.BeginIE(IeSV_MEAS_VAR_TYPE.GetName(svMeasurementsArray),
                            IeSV_MEAS_VAR_TYPE.GetValueText(svMeasurementsArray));
                        IeSV_MEAS_VAR_TYPE.FormatIE(svMeasurementsArray, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var messageMatched = false;

            var candidate = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGpsMeasurement;
            if (candidate != null)
            {
                FormatMessage(candidate, formatData, context);
                messageMatched = true;
            }

            return messageMatched;
        }
    }
}
