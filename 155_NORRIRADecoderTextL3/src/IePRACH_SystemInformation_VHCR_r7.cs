using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_SystemInformation_VHCR_r7
    {
        public static void FormatIE(this Messages.L3.IePRACH_SystemInformation_VHCR_r7 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("prach-RACH-Info", IePRACH_RACH_Info_VHCR_r7.GetValueText(ie.prach_RACH_Info));
            IePRACH_RACH_Info_VHCR_r7.FormatIE(ie.prach_RACH_Info, formatData, context);
            formatData.EndIE();

            if (ie.Optionalprach_Partitioning != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("prach-Partitioning", IePRACH_Partitioning_r7.GetValueText(ie.Optionalprach_Partitioning));
                IePRACH_Partitioning_r7.FormatIE(ie.Optionalprach_Partitioning, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IePRACH_SystemInformation_VHCR_r7 ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IePRACH_SystemInformation_VHCR_r7 ie)
        {
            return "PRACH_SystemInformation_VHCR_r7";
        }
    }
}
