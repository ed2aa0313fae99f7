namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeE_DCH_RL_InfoOtherCell_SecULFreq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_SecULFreq ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("primaryCPICH-Info",IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
            IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionale_HICH_Information != null)
            {
                formatData.BeginIE("e-HICH-Information",IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Information));
                IeE_HICH_Information.FormatIE(ie.Optionale_HICH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_RGCH_Info != null)
            {
                 string e_rgch_choice;
                if(ie.Optionale_RGCH_Info._choice_2 == 0)
                {
                    e_rgch_choice = "e-RGCH-Information";
                }
                else if(ie.Optionale_RGCH_Info._choice_2 == 1)
                {
                    e_rgch_choice = "releaseIndicator";
                }
                else
                {
                    e_rgch_choice = "ERROR Unknown choice"; 
                }
                formatData.AddField("e-RGCH-Info", e_rgch_choice);
                if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
                    {
                        formatData.BeginIE("e-RGCH-Information",IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
                        IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
                        formatData.EndIE();
                    }
                if (ie.Optionale_RGCH_Info.OptionalreleaseIndicator != null)
                {
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_SecULFreq ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_SecULFreq ie)
        {
            return "E_DCH_RL_InfoOtherCell_SecULFreq";
        }
        
    }
    

}
