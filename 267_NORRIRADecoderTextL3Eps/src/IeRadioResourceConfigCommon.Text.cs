using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioResourceConfigCommon
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigCommon ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            if (ie.Optionalrach_ConfigCommon != null)
            {
                formatData.BeginIE("rach_ConfigCommon", ie.Optionalrach_ConfigCommon.GetValueText());
                IeRACH_ConfigCommon.FormatIE(ie.Optionalrach_ConfigCommon, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("prach_Config", ie.prach_Config.GetValueText());
            IePRACH_Config.FormatIE(ie.prach_Config, formatData, context);
            formatData.EndIE();

            if (ie.Optionalpdsch_ConfigCommon != null)
            {
                formatData.BeginIE("pdsch_ConfigCommon", ie.Optionalpdsch_ConfigCommon.GetValueText());
                IePDSCH_ConfigCommon.FormatIE(ie.Optionalpdsch_ConfigCommon, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("pusch_ConfigCommon", ie.pusch_ConfigCommon.GetValueText());
            IePUSCH_ConfigCommon.FormatIE(ie.pusch_ConfigCommon, formatData, context);
            formatData.EndIE();

            if (ie.Optionalphich_Config != null)
            {
                formatData.BeginIE("phich_Config", ie.Optionalphich_Config.GetValueText());
                IePHICH_Config.FormatIE(ie.Optionalphich_Config, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalpucch_ConfigCommon != null)
            {
                formatData.BeginIE("pucch_ConfigCommon", ie.Optionalpucch_ConfigCommon.GetValueText());
                IePUCCH_ConfigCommon.FormatIE(ie.Optionalpucch_ConfigCommon, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsoundingRS_UL_ConfigCommon != null)
            {
                formatData.BeginIE("soundingRS_UL_ConfigCommon", ie.OptionalsoundingRS_UL_ConfigCommon.GetValueText());
                IeSoundingRS_UL_ConfigCommon.FormatIE(ie.OptionalsoundingRS_UL_ConfigCommon, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluplinkPowerControlCommon != null)
            {
                formatData.BeginIE("uplinkPowerControlCommon", ie.OptionaluplinkPowerControlCommon.GetValueText());
                IeUplinkPowerControlCommon.FormatIE(ie.OptionaluplinkPowerControlCommon, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalantennaInfoCommon != null)
            {
                formatData.BeginIE("antennaInfoCommon", ie.OptionalantennaInfoCommon.GetValueText());
                IeAntennaInfoCommon.FormatIE(ie.OptionalantennaInfoCommon, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalp_Max != null)
            {
                formatData.BeginIE("p_Max", ie.Optionalp_Max.GetValueText());
                IeP_Max.FormatIE(ie.Optionalp_Max, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltdd_Config != null)
            {
                formatData.BeginIE("tdd_Config", ie.Optionaltdd_Config.GetValueText());
                IeTDD_Config.FormatIE(ie.Optionaltdd_Config, formatData, context);
                formatData.EndIE();
            }

            tempString = string.Format("{0}", UL_CyclicPrefixLengthTable.Lookup(ie.ul_CyclicPrefixLength));
            formatData.AddField("UL Cyclic Prefix Length", tempString);

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock29 != null && ie.OptionalExtension.OptionalVersionBlock29.OptionaluplinkPowerControlCommon_v1020 != null)
                {
                    formatData.BeginIE("uplinkPowerControlCommon_v1020", ie.OptionalExtension.OptionalVersionBlock29.OptionaluplinkPowerControlCommon_v1020.GetValueText());
                    IeUplinkPowerControlCommon_v1020.FormatIE(ie.OptionalExtension.OptionalVersionBlock29.OptionaluplinkPowerControlCommon_v1020, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalExtension.OptionalVersionBlock30 != null && ie.OptionalExtension.OptionalVersionBlock30.Optionaltdd_Config_v1130 != null)
                {
                    formatData.BeginIE("tdd_Config_v1130", ie.OptionalExtension.OptionalVersionBlock30.Optionaltdd_Config_v1130.GetValueText());
                    IeTDD_Config_v1130.FormatIE(ie.OptionalExtension.OptionalVersionBlock30.Optionaltdd_Config_v1130, formatData, context);
                    formatData.EndIE();
                }

                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigCommon ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRadioResourceConfigCommon ie)
        {
            return EpsConstants.IeName_IeRadioResourceConfigCommon;
        }
    }
}
