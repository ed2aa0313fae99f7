using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_EDCH_Information_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmac_es_e_resetIndicator != null)
            {
                formatData.BeginIE("mac-es-e-resetIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_es_e_resetIndicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_es_e_resetIndicator,formatData, context);
                formatData.EndIE();
            }
            String iName = String.Empty;
            if (ie._choice_2 == 0)
            {
                iName = "fdd";
            }else if (ie._choice_2 == 1)
            {
                iName = "tdd";
            }else
            {
                iName = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", iName);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.Optionale_DPCCH_Info != null)
                {
                    formatData.BeginIE("e-DPCCH-Info", IeE_DPCCH_Info_r7.GetValueText(ie.Optionalfdd.Optionale_DPCCH_Info));
                    IeE_DPCCH_Info_r7.FormatIE(ie.Optionalfdd.Optionale_DPCCH_Info,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionale_DPDCH_Info != null)
                {
                    formatData.BeginIE("e-DPDCH-Info", IeE_DPDCH_Info_r8.GetValueText(ie.Optionalfdd.Optionale_DPDCH_Info));
                    IeE_DPDCH_Info_r8.FormatIE(ie.Optionalfdd.Optionale_DPDCH_Info,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalul_MIMO_Info != null)
                {
                    formatData.BeginIE("ul-MIMO-Info", IeUL_MIMO_InfoFDD.GetValueText(ie.Optionalfdd.Optionalul_MIMO_Info));
                    IeUL_MIMO_InfoFDD.FormatIE(ie.Optionalfdd.Optionalul_MIMO_Info,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.OptionalschedulingTransmConfiguration != null)
                {
                    formatData.BeginIE("schedulingTransmConfiguration", IeE_DPDCH_SchedulingTransmConfiguration.GetValueText(ie.Optionalfdd.OptionalschedulingTransmConfiguration));
                    IeE_DPDCH_SchedulingTransmConfiguration.FormatIE(ie.Optionalfdd.OptionalschedulingTransmConfiguration,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalul_16QAM_Settings != null)
                {
                    formatData.BeginIE("ul-16QAM-Settings", IeUL_16QAM_Settings.GetValueText(ie.Optionalfdd.Optionalul_16QAM_Settings));
                    IeUL_16QAM_Settings.FormatIE(ie.Optionalfdd.Optionalul_16QAM_Settings,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalul_64QAM_Settings != null)
                {
                    formatData.BeginIE("ul-64QAM-Settings", IeUL_64QAM_Settings.GetValueText(ie.Optionalfdd.Optionalul_64QAM_Settings));
                    IeUL_64QAM_Settings.FormatIE(ie.Optionalfdd.Optionalul_64QAM_Settings,formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionale_RUCCH_Info != null)
                {
                    formatData.BeginIE("e-RUCCH-Info", IeE_RUCCH_Info.GetValueText(ie.Optionaltdd.Optionale_RUCCH_Info));
                    IeE_RUCCH_Info.FormatIE(ie.Optionaltdd.Optionale_RUCCH_Info,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionale_PUCH_Info != null)
                {
                    formatData.BeginIE("e-PUCH-Info", IeE_PUCH_Info.GetValueText(ie.Optionaltdd.Optionale_PUCH_Info));
                    IeE_PUCH_Info.FormatIE(ie.Optionaltdd.Optionale_PUCH_Info,formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo != null)
                {
                    formatData.BeginIE("non-ScheduledTransGrantInfo", IeNon_ScheduledTransGrantInfoTDD_r9.GetValueText(ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo));
                    IeNon_ScheduledTransGrantInfoTDD_r9.FormatIE(ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo,formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r11 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r11 ie)
        {
            return "UL_EDCH_Information_r11";
        }
    }
}
