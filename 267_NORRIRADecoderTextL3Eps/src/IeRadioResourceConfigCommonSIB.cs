namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioResourceConfigCommonSIB
    {
        public static void FormatIE(this Messages.L3Eps.IeRadioResourceConfigCommonSIB ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeRACH_ConfigCommon.GetName(ie.rach_ConfigCommon), IeRACH_ConfigCommon.GetValueText(ie.rach_ConfigCommon));
            IeRACH_ConfigCommon.FormatIE(ie.rach_ConfigCommon, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeBCCH_Config.GetName(ie.bcch_Config), IeBCCH_Config.GetValueText(ie.bcch_Config));
            IeBCCH_Config.FormatIE(ie.bcch_Config, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePCCH_Config.GetName(ie.pcch_Config), IePCCH_Config.GetValueText(ie.pcch_Config));
            IePCCH_Config.FormatIE(ie.pcch_Config, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePRACH_ConfigSIB.GetName(ie.prach_Config), IePRACH_ConfigSIB.GetValueText(ie.prach_Config));
            IePRACH_ConfigSIB.FormatIE(ie.prach_Config, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePDSCH_ConfigCommon.GetName(ie.pdsch_ConfigCommon), IePDSCH_ConfigCommon.GetValueText(ie.pdsch_ConfigCommon));
            IePDSCH_ConfigCommon.FormatIE(ie.pdsch_ConfigCommon, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePUSCH_ConfigCommon.GetName(ie.pusch_ConfigCommon), IePUSCH_ConfigCommon.GetValueText(ie.pusch_ConfigCommon));
            IePUSCH_ConfigCommon.FormatIE(ie.pusch_ConfigCommon, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePUCCH_ConfigCommon.GetName(ie.pucch_ConfigCommon), IePUCCH_ConfigCommon.GetValueText(ie.pucch_ConfigCommon));
            IePUCCH_ConfigCommon.FormatIE(ie.pucch_ConfigCommon, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(
              IeSoundingRS_UL_ConfigCommon.GetName(ie.soundingRS_UL_ConfigCommon),
              IeSoundingRS_UL_ConfigCommon.GetValueText(ie.soundingRS_UL_ConfigCommon));
            IeSoundingRS_UL_ConfigCommon.FormatIE(ie.soundingRS_UL_ConfigCommon, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(
              IeUplinkPowerControlCommon.GetName(ie.uplinkPowerControlCommon),
              IeUplinkPowerControlCommon.GetValueText(ie.uplinkPowerControlCommon));
            IeUplinkPowerControlCommon.FormatIE(ie.uplinkPowerControlCommon, formatData, context);
            formatData.EndIE();
            string value = string.Empty;
            value = string.Format("[{0}]", UL_CyclicPrefixLengthTable.Lookup(ie.ul_CyclicPrefixLength));
            formatData.AddField("ul_CyclicPrefixLength", value);
            if(ie.OptionalExtension != null)
            {
                if(ie.OptionalExtension.OptionalVersionBlock28 != null)
                {
                    if(ie.OptionalExtension.OptionalVersionBlock28.OptionaluplinkPowerControlCommon_v1020 != null)
                    {
                        formatData.BeginIE(
                          IeUplinkPowerControlCommon_v1020.GetName(ie.OptionalExtension.OptionalVersionBlock28.OptionaluplinkPowerControlCommon_v1020),
                          IeUplinkPowerControlCommon_v1020.GetValueText(ie.OptionalExtension.OptionalVersionBlock28.OptionaluplinkPowerControlCommon_v1020));
                        IeUplinkPowerControlCommon_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock28.OptionaluplinkPowerControlCommon_v1020, formatData, context);
                        formatData.EndIE();
                    }
                }

                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeRadioResourceConfigCommonSIB ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeRadioResourceConfigCommonSIB ie)
        {
            return "IeRadioResourceConfigCommonSIB";
        }
    }
}
