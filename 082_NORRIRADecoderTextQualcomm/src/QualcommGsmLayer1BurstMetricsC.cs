using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using System;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.Qualcomm_GSM_L1_Burst_Metrics_TimeStamp3)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM L1 Burst Metrics (TS3)")]
    public static class QualcommGsmLayer1BurstMetricsC
    {       
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetricsC message, 
            FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formattingMethod = TextUtility.GetFormatMessageMethod(
                    "OnlyVersion0Supported", Assembly.GetExecutingAssembly());
                
                if (formattingMethod != null)
                {
                    formattingMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeQ_GsmLayer1BurstMetricsContents.FormatIE(message.contents, formatData, context);

            }
        }

        public static String GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetricsC message)
        {
            if (message.TryDecodeMessage())
            {
                string additionalInfoText = string.Empty;
                additionalInfoText = string.Format("ARFCN {0} Timeslot {1} SNR {2:F1} dB",
                    message.contents.Arfcn.channelNumber,
                    message.contents.Timeslot,
                    10.0 * Math.Log10(((double)message.contents.SNR / 256.0)));
                return additionalInfoText;
            }
            return String.Empty;
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRetVal = false;

			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetricsC castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetricsC;
				if (castObj != null)
				{
					FormatMessage(castObj, formatData, context);
					bRetVal = true;
				}
			}

            return bRetVal;
        }
            
        public static String GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            String bRetVal = string.Empty;

			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetricsC castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1BurstMetricsC;
				if (castObj != null)
				{
					bRetVal = GetAdditionalInfoText(castObj);
				}
			}

            return bRetVal;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        } 
    }
}
