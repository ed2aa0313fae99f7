namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_AutonomousUpdateMode

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_AutonomousUpdateMode ie, FormatData formatData, TextDecoderContext context)
        {
            
            // start CHOICE
            String text_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text_2 = "dummy";
            }
            else if (ie._choice_2 == 1)
            {
                text_2 = "onWithNoReporting";
            }
            else if (ie._choice_2 == 2)
            {
                text_2 = "dummy2";
            }
            else
            {
                text_2 = "ERROR Unknown choice";
            }
            formatData.AddField("UE-AutonomousUpdateMode", text_2);

            if (ie.Optionaldummy != null)
            {
            }

            if (ie.OptionalonWithNoReporting != null)
            {
            }

            if (ie.Optionaldummy2 != null)
            {
                formatData.BeginIE("dummy2", IeRL_InformationLists.GetValueText(ie.Optionaldummy2));
                IeRL_InformationLists.FormatIE(ie.Optionaldummy2, formatData, context);
                formatData.EndIE();
            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_AutonomousUpdateMode ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_AutonomousUpdateMode ie)
        {
            return "UE_AutonomousUpdateMode";
        }
        
    }


}
