namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType11bis
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmeasurementControlSysInfo != null)
            {
                formatData.BeginIE("measurementControlSysInfo", IeMeasurementControlSysInfoExtension.GetValueText(ie.OptionalmeasurementControlSysInfo));
                IeMeasurementControlSysInfoExtension.FormatIE(ie.OptionalmeasurementControlSysInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasurementControlSysInfo_LCR != null)
            {
                formatData.BeginIE("measurementControlSysInfo-LCR", IeMeasurementControlSysInfoExtension_LCR_r4.GetValueText(ie.OptionalmeasurementControlSysInfo_LCR));
                IeMeasurementControlSysInfoExtension_LCR_r4.FormatIE(ie.OptionalmeasurementControlSysInfo_LCR, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasurementControlSysInfoExtensionAddon_r5 != null)
            {
                formatData.BeginIE("measurementControlSysInfoExtensionAddon-r5", IeMeasurementControlSysInfoExtensionAddon_r5.GetValueText(ie.OptionalmeasurementControlSysInfoExtensionAddon_r5));
                IeMeasurementControlSysInfoExtensionAddon_r5.FormatIE(ie.OptionalmeasurementControlSysInfoExtensionAddon_r5, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalv7b0NonCriticalExtensions != null)
            {
                formatData.BeginIE("sysInfoType11bis-v7b0ext", IeSysInfoType11bis_v7b0ext_IEs.GetValueText(ie.Optionalv7b0NonCriticalExtensions.sysInfoType11bis_v7b0ext));
                IeSysInfoType11bis_v7b0ext_IEs.FormatIE(ie.Optionalv7b0NonCriticalExtensions.sysInfoType11bis_v7b0ext, formatData, context);
                formatData.EndIE();
                if (ie.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                {
                    formatData.BeginIE("sysInfoType11bis-v860ext", IeSysInfoType11bis_v860ext_IEs.GetValueText(ie.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoType11bis_v860ext));
                    IeSysInfoType11bis_v860ext_IEs.FormatIE(ie.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoType11bis_v860ext, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva80NonCriticalExtensions != null)
                    {
                        formatData.BeginIE("sysInfoType11bis-va80ext", IeSysInfoType11bis_va80ext_IEs.GetValueText(ie.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType11bis_va80ext));
                        IeSysInfoType11bis_va80ext_IEs.FormatIE(ie.Optionalv7b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType11bis_va80ext, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis ie)
        {
            return "SysInfoType11bis";
        }
    }
}
