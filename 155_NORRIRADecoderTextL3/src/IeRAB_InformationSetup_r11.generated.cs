namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationSetup_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r11/*Sequence<Messages.L3.IeRAB_InformationSetup_r11>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            //Sequence, rab-Info
            formatData.BeginIE("rab-Info", IeRAB_Info_r7.GetValueText(ie.rab_Info));
            IeRAB_Info_r7.FormatIE(ie.rab_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionalcs_HSPA_Information != null)
            {
            
            //Sequence, cs-HSPA-Information
            formatData.BeginIE("cs-HSPA-Information", IeCS_HSPA_Information.GetValueText(ie.Optionalcs_HSPA_Information));
            IeCS_HSPA_Information.FormatIE(ie.Optionalcs_HSPA_Information, formatData, context);
            formatData.EndIE();

            }
            if (ie.Optionalrab_InfoReplace != null)
            {
            
            //Sequence, rab-InfoReplace
            formatData.BeginIE("rab-InfoReplace", IeRAB_InfoReplace.GetValueText(ie.Optionalrab_InfoReplace));
            IeRAB_InfoReplace.FormatIE(ie.Optionalrab_InfoReplace, formatData, context);
            formatData.EndIE();

            }
            
            //Sequence, rb-InformationSetupList
            formatData.BeginIE("rb-InformationSetupList", IeRB_InformationSetupList_r11.GetValueText(ie.rb_InformationSetupList));
            IeRB_InformationSetupList_r11.FormatIE(ie.rb_InformationSetupList, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r11/*Sequence<Messages.L3.IeRAB_InformationSetup_r11>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r11/*Sequence<Messages.L3.IeRAB_InformationSetup_r11>*/ ie)
        {
            return "RAB_InformationSetup_r11";
        }

    }
}
