namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_InformationSetupList

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetupList ie, FormatData formatData, TextDecoderContext context)
        {
            
            // start SEQUENCE OF
            String text_1 = string.Empty;
            if (ie._sequence_1 != null)
            {
                 formatData.BeginArray("RB-InformationSetupList", string.Empty); 
                // loop index __t
                 foreach (NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup __t in ie._sequence_1)
                {
                    // begin text
                    formatData.BeginArrayItem(text_1);
                	IeRB_InformationSetup.FormatIE(__t, formatData, context);
                	formatData.EndArrayItem();
                }	
                formatData.EndArray(); 
            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetupList ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetupList ie)
        {
            return "RB_InformationSetupList";
        }
        
    }


}
