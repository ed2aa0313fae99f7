namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_1bis
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1bis ie, 
                    FormatData formatData,
                    TextDecoderContext context)
        {
            //Format the Mandatory CHOICE IEs
            formatData.BeginIE("ue-positioning-GANSS-DGANSS-Corrections", IeUE_Positioning_DGANSSCorrections.GetValueText(ie.ue_positioning_GANSS_DGANSS_Corrections));
            IeUE_Positioning_DGANSSCorrections.FormatIE(ie.ue_positioning_GANSS_DGANSS_Corrections, formatData, context);
            formatData.EndIE();

            if (ie.Optionalv920NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType15-1bis-v920ext", IeSysInfoType15_1bis_v920ext_IEs.GetValueText(ie.Optionalv920NonCriticalExtensions.sysInfoType15_1bis_v920ext));
                IeSysInfoType15_1bis_v920ext_IEs.FormatIE(ie.Optionalv920NonCriticalExtensions.sysInfoType15_1bis_v920ext, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1bis ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_1bis ie)
        {
            return "SysInfoType15_1bis";
        }
    }
}
