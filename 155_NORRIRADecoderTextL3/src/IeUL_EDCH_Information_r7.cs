namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_EDCH_Information_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmac_es_e_resetIndicator != null)
            {
                formatData.BeginIE(String.Format("mac-es-e-resetIndicator: {0}", "true"), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_es_e_resetIndicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_es_e_resetIndicator, formatData, context);
                formatData.EndIE();
            }
            
            string currentFieldText = System.String.Empty;
            if (ie._choice_2 == 0)
            {
                currentFieldText = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                currentFieldText = "tdd";
            }
            else
            {
                currentFieldText = "ERROR Unknown choice";
            }
             formatData.AddField("modeSpecificInfo", currentFieldText);
            if( ie.Optionalfdd != null )
            {
                if( ie.Optionalfdd.Optionale_DPCCH_Info != null )
                {
                    formatData.BeginIE("e-DPCCH-Info", IeE_DPCCH_Info_r7.GetValueText(ie.Optionalfdd.Optionale_DPCCH_Info));
                    IeE_DPCCH_Info_r7.FormatIE(ie.Optionalfdd.Optionale_DPCCH_Info, formatData, context);
                    formatData.EndIE();
                }
                if( ie.Optionalfdd.Optionale_DPDCH_Info != null )
                {
                    formatData.BeginIE("e-DPDCH-Info", IeE_DPDCH_Info_r7.GetValueText(ie.Optionalfdd.Optionale_DPDCH_Info));
                    IeE_DPDCH_Info_r7.FormatIE(ie.Optionalfdd.Optionale_DPDCH_Info, formatData, context);
                    formatData.EndIE();
                }
                if( ie.Optionalfdd.OptionalschedulingTransmConfiguration != null )
                {
                    formatData.BeginIE("schedulingTransmConfiguration", IeE_DPDCH_SchedulingTransmConfiguration.GetValueText(ie.Optionalfdd.OptionalschedulingTransmConfiguration));
                    IeE_DPDCH_SchedulingTransmConfiguration.FormatIE(ie.Optionalfdd.OptionalschedulingTransmConfiguration, formatData, context);
                    formatData.EndIE();
                }
                if( ie.Optionalfdd.Optionalul_16QAM_Settings != null )
                {
                    formatData.BeginIE("ul-16QAM-Settings", IeUL_16QAM_Settings.GetValueText(ie.Optionalfdd.Optionalul_16QAM_Settings));
                    IeUL_16QAM_Settings.FormatIE(ie.Optionalfdd.Optionalul_16QAM_Settings, formatData, context);
                    formatData.EndIE();
                }
                
            }
            if( ie.Optionaltdd != null )
            {
                if( ie.Optionaltdd.Optionale_RUCCH_Info != null )
                {
                    formatData.BeginIE("e-RUCCH-Info", IeE_RUCCH_Info.GetValueText(ie.Optionaltdd.Optionale_RUCCH_Info));
                    IeE_RUCCH_Info.FormatIE(ie.Optionaltdd.Optionale_RUCCH_Info, formatData, context);
                    formatData.EndIE();
                }
                if( ie.Optionaltdd.Optionale_PUCH_Info != null )
                {
                    formatData.BeginIE("e-PUCH-Info", IeE_PUCH_Info.GetValueText(ie.Optionaltdd.Optionale_PUCH_Info));
                    IeE_PUCH_Info.FormatIE(ie.Optionaltdd.Optionale_PUCH_Info, formatData, context);
                    formatData.EndIE();
                }
                if( ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo != null )
                {
                    formatData.BeginIE("non-ScheduledTransGrantInfo", IeNon_ScheduledTransGrantInfoTDD.GetValueText(ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo));
                    IeNon_ScheduledTransGrantInfoTDD.FormatIE(ie.Optionaltdd.Optionalnon_ScheduledTransGrantInfo, formatData, context);
                    formatData.EndIE();
                }
                
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r7 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r7 ie)
        {
            return "UL_EDCH_Information_r7";
        }
    }
}
