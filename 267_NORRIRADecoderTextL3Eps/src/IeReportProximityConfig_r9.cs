using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

// File generated from EMPSL sources. Do not edit.
namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportProximityConfig_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReportProximityConfig_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalproximityIndicationEUTRA_r9 != null))
            {
                formatData.BeginIE("proximityIndicationEUTRA_r9", IeDummyIE.GetValueText(ie.OptionalproximityIndicationEUTRA_r9));
                IeDummyIE.FormatIE(ie.OptionalproximityIndicationEUTRA_r9, formatData, context);
                formatData.EndIE();
            }
            
            if ((ie.OptionalproximityIndicationUTRA_r9 != null))
            {
                formatData.BeginIE("proximityIndicationUTRA_r9", IeDummyIE.GetValueText(ie.OptionalproximityIndicationUTRA_r9));
                IeDummyIE.FormatIE(ie.OptionalproximityIndicationUTRA_r9, formatData, context);
                formatData.EndIE();
            }
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReportProximityConfig_r9 ie)
        {
            string varRetVal = string.Empty;
            return varRetVal;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReportProximityConfig_r9 ie)
        {
            return nameof(IeReportProximityConfig_r9);
        }
    }
}
