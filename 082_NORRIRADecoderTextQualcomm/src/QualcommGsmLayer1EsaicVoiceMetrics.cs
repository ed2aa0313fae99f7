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
    [MessageAttribute(MessageIdentity.Qualcomm_GSM_L1_ESAIC_Voice_Metrics)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Layer 1 ESAIC Voice Metrics")]
    public static class QualcommGsmLayer1EsaicVoiceMetrics
    {       
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicVoiceMetrics message, 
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

                formatData.AddField("FN", message.FN);
                formatData.AddField("Num Zero Soft Decisions", message.num_zero_soft_decisions);

				formatData.BeginIE(IesaicParameters.GetName(message.parameters),
						IesaicParameters.GetValueText(message.parameters));
				IesaicParameters.FormatIE(message.parameters, formatData, context);
				formatData.EndIE();

            }
        }

        public static String GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicVoiceMetrics message)
        {
            if (message.TryDecodeMessage())
            {
                String additionalInfoText = string.Empty;
                additionalInfoText = string.Format("SNR {0}",
                    message.parameters.pre_mimo_complete_snr_iter0);
                return additionalInfoText;
            }
            return String.Empty;
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRetVal = false;

			{
				NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicVoiceMetrics castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicVoiceMetrics;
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
				NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicVoiceMetrics castObj = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicVoiceMetrics;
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
