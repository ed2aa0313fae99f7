namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeSecondaryCCPCH_Info_HCR_VHCR_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_HCR_VHCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string ModeSpecificInfo_choice;
            if(ie._choice_2 == 0)
            {
                ModeSpecificInfo_choice = "tdd384";
            }
            else if(ie._choice_2 == 1)
            {
                ModeSpecificInfo_choice = "tdd768";
            }
            else
            {
                ModeSpecificInfo_choice = "ERROR Unknown choice"; 
            }
            formatData.AddField("modeSpecificInfo", ModeSpecificInfo_choice);
            if (ie.Optionaltdd384 != null)
            {
                formatData.BeginIE("individualTimeslotInfo",IeIndividualTimeslotInfo_r7.GetValueText(ie.Optionaltdd384.individualTimeslotInfo));
                IeIndividualTimeslotInfo_r7.FormatIE(ie.Optionaltdd384.individualTimeslotInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("channelisationCode",IeSCCPCH_ChannelisationCodeList.GetValueText(ie.Optionaltdd384.channelisationCode));
                IeSCCPCH_ChannelisationCodeList.FormatIE(ie.Optionaltdd384.channelisationCode, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd768 != null)
            {
                formatData.BeginIE("individualTimeslotInfo",IeIndividualTimeslotInfo_VHCR.GetValueText(ie.Optionaltdd768.individualTimeslotInfo));
                IeIndividualTimeslotInfo_VHCR.FormatIE(ie.Optionaltdd768.individualTimeslotInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("channelisationCode",IeSCCPCH_ChannelisationCodeList_VHCR.GetValueText(ie.Optionaltdd768.channelisationCode));
                IeSCCPCH_ChannelisationCodeList_VHCR.FormatIE(ie.Optionaltdd768.channelisationCode, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_HCR_VHCR_r7 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCCPCH_Info_HCR_VHCR_r7 ie)
        {
            return "SecondaryCCPCH_Info_HCR_VHCR_r7";
        }
        
    }
    

}
