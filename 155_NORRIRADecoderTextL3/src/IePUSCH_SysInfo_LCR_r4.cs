using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_SysInfo_LCR_r4
    {
        public static void FormatIE(this Messages.L3.IePUSCH_SysInfo_LCR_r4 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("pusch-Identity", IePUSCH_Identity.GetValueText(ie.pusch_Identity));
            IePUSCH_Identity.FormatIE(ie.pusch_Identity, formatData, context);
            formatData.EndIE();

            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("pusch-Info", IePUSCH_Info_LCR_r4.GetValueText(ie.pusch_Info));
            IePUSCH_Info_LCR_r4.FormatIE(ie.pusch_Info, formatData, context);
            formatData.EndIE();

            if (ie.Optionalusch_TFS != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("usch-TFS", IeTransportFormatSet.GetValueText(ie.Optionalusch_TFS));
                IeTransportFormatSet.FormatIE(ie.Optionalusch_TFS, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalusch_TFCS != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("usch-TFCS", IeTFCS.GetValueText(ie.Optionalusch_TFCS));
                IeTFCS.FormatIE(ie.Optionalusch_TFCS, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IePUSCH_SysInfo_LCR_r4 ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IePUSCH_SysInfo_LCR_r4 ie)
        {
            return "PUSCH_SysInfo_LCR_r4";
        }
    }
}
