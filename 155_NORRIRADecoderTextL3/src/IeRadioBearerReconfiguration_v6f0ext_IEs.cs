using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v6f0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6f0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            Func<string> arrangeSpecificationMode = () =>
                {
                    string text = string.Empty;
                    if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6f0ext_IEs.SpecificationModeOption.complete)
                    {
                        text = "complete";
                    }
                    else
                    {
                        text = "ERROR Unknown choice";
                    }
                    return text;
                };
            string specificationMode = arrangeSpecificationMode();
            if (specificationMode != null)
                formatData.AddField("specificationMode", specificationMode);
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList != null)
            {
                formatData.BeginIE("rab-InformationMBMSPtpList", IeRAB_InformationMBMSPtpList.GetValueText(ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList));
                ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6f0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v6f0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v6f0ext_IEs";
        }
    }
}
