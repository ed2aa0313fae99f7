namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeSecondaryCCPCH_Info_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string ModeSpecificInfo_choice;
            if(ie._choice_2 == 0)
            {
                ModeSpecificInfo_choice = "fdd";
            }
            else if(ie._choice_2 == 1)
            {
                ModeSpecificInfo_choice = "tdd";
            }
            else
            {
                ModeSpecificInfo_choice = "ERROR Unknown choice"; 
            }
            formatData.AddField("modeSpecificInfo", ModeSpecificInfo_choice);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalsecondaryScramblingCode != null)
                {
                    formatData.BeginIE("secondaryScramblingCode",IeSecondaryScramblingCode.GetValueText(ie.Optionalfdd.OptionalsecondaryScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.Optionalfdd.OptionalsecondaryScramblingCode, formatData, context);
                    formatData.EndIE();
                }
                string sttd_Indicator;
                if(ie.Optionalfdd.sttd_Indicator == 0)
                {
                    sttd_Indicator = "False";
                }
                else
                {
                    sttd_Indicator = "True";
                }
                formatData.AddField("sttd-Indicator", sttd_Indicator);
                formatData.BeginIE("sf-AndCodeNumber",IeSF256_AndCodeNumber.GetValueText(ie.Optionalfdd.sf_AndCodeNumber));
                IeSF256_AndCodeNumber.FormatIE(ie.Optionalfdd.sf_AndCodeNumber, formatData, context);
                formatData.EndIE();
                string pilotSymbolExistence;
                if(ie.Optionalfdd.pilotSymbolExistence == 0)
                {
                    pilotSymbolExistence = "False";
                }
                else
                {
                    pilotSymbolExistence = "True";
                }
                formatData.AddField("pilotSymbolExistence", pilotSymbolExistence);
                string tfci_Existence;
                if(ie.Optionalfdd.tfci_Existence == 0)
                {
                    tfci_Existence = "False";
                }
                else
                {
                    tfci_Existence = "True";
                }
                formatData.AddField("tfci-Existence", tfci_Existence);
                string positionFixedOrFlexible = string.Empty;
                positionFixedOrFlexible = string.Format("{0}", Tables.PositionFixedOrFlexibleTable.Lookup(ie.Optionalfdd.positionFixedOrFlexible));
                formatData.AddField("positionFixedOrFlexible", positionFixedOrFlexible);
                if (ie.Optionalfdd.OptionaltimingOffset != null)
                {
                    formatData.BeginIE("timingOffset",IeTimingOffset.GetValueText(ie.Optionalfdd.OptionaltimingOffset));
                    IeTimingOffset.FormatIE(ie.Optionalfdd.OptionaltimingOffset, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("commonTimeslotInfo",IeCommonTimeslotInfoSCCPCH.GetValueText(ie.Optionaltdd.commonTimeslotInfo));
                IeCommonTimeslotInfoSCCPCH.FormatIE(ie.Optionaltdd.commonTimeslotInfo, formatData, context);
                formatData.EndIE();
                string tddOption_choice;
                if(ie.Optionaltdd._choice_4 == 0)
                {
                    tddOption_choice = "tdd384";
                }
                else if(ie.Optionaltdd._choice_4 == 1)
                {
                    tddOption_choice = "tdd128";
                }
                else
                {
                    tddOption_choice = "ERROR Unknown choice"; 
                }
                formatData.AddField("tddOption", tddOption_choice);
                if (ie.Optionaltdd.Optionaltdd384individualTimeslotInfo != null)
                    {
                        formatData.BeginIE("individualTimeslotInfo",IeIndividualTimeslotInfo.GetValueText(ie.Optionaltdd.Optionaltdd384individualTimeslotInfo));
                        IeIndividualTimeslotInfo.FormatIE(ie.Optionaltdd.Optionaltdd384individualTimeslotInfo, formatData, context);
                        formatData.EndIE();
                    }
                if (ie.Optionaltdd.Optionaltdd128individualTimeslotInfo != null)
                    {
                        formatData.BeginIE("individualTimeslotInfo",IeIndividualTimeslotInfo_LCR_r4.GetValueText(ie.Optionaltdd.Optionaltdd128individualTimeslotInfo));
                        IeIndividualTimeslotInfo_LCR_r4.FormatIE(ie.Optionaltdd.Optionaltdd128individualTimeslotInfo, formatData, context);
                        formatData.EndIE();
                    }
                formatData.BeginIE("channelisationCode",IeSCCPCH_ChannelisationCodeList.GetValueText(ie.Optionaltdd.channelisationCode));
                IeSCCPCH_ChannelisationCodeList.FormatIE(ie.Optionaltdd.channelisationCode, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_r4 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_r4 ie)
        {
            return "SecondaryCCPCH_Info_r4";
        }
        
    }
    

}
