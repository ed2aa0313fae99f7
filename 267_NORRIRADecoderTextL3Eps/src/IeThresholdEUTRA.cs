using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeThresholdEUTRA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeThresholdEUTRA ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            string name = String.Empty;
            
            switch (ie._choice_2)
            {
                case 0:
                    name = "threshold_RSRP";
                    break;
                    
                case 1:
                    name = "threshold_RSRQ";
                    break;
                    
            }
            
            formatData.AddField("ThresholdEUTRA",
                                name);

            if (ie.Optionalthreshold_RSRP != null)
            {
                formatData.BeginIE("threshold_RSRP",
                                   IeRSRP_Range.GetValueText(ie.Optionalthreshold_RSRP));
                IeRSRP_Range.FormatIE(ie.Optionalthreshold_RSRP,
                                      formatData,
                                      context);
                formatData.EndIE();
            }

            if (ie.Optionalthreshold_RSRQ != null)
            {
                formatData.BeginIE("threshold_RSRQ",
                                   IeRSRQ_Range.GetValueText(ie.Optionalthreshold_RSRQ));
                IeRSRQ_Range.FormatIE(ie.Optionalthreshold_RSRQ,
                                      formatData,
                                      context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeThresholdEUTRA ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeThresholdEUTRA ie)
        {
            return "ThresholdEUTRA";
        }
    }
}
