using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiModeRAT_Capability_vb50ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportOfEUTRAFDDMeasurementReportingInCELLFACH != null)
            {
                formatData.BeginIE("supportOfEUTRAFDDMeasurementReportingInCELLFACH: doesSupportOfEUTRAFDDMeasurementReportingInCELLFACH",NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfEUTRAFDDMeasurementReportingInCELLFACH));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfEUTRAFDDMeasurementReportingInCELLFACH, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfEUTRATDDMeasurementReportingInCELLFACH != null)
            {
                formatData.BeginIE("supportOfEUTRATDDMeasurementReportingInCELLFACH: doesSupportOfEUTRATDDMeasurementReportingInCELLFACH",NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfEUTRATDDMeasurementReportingInCELLFACH));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfEUTRATDDMeasurementReportingInCELLFACH, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_vb50ext ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_vb50ext ie)
        {
            string returnValue = "MultiModeRAT_Capability_vb50ext";
            return returnValue;        
        }
    }
}
