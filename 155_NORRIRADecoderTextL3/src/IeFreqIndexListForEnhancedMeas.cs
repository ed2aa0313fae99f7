namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqIndexListForEnhancedMeas

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFreqIndexListForEnhancedMeas ie, FormatData formatData, TextDecoderContext context)
        {
            
            // start SEQUENCE OF
            String text_1 = string.Empty;
            if (ie._sequence_1 != null)
            {
                 formatData.BeginArray("FreqIndexListForEnhancedMeas", string.Empty); 
                // loop index __t
                 foreach (NORRIRA.Decoder.Messages.L3.IeFrequencyIndexForEnhancedMeas __t in ie._sequence_1)
                {
                    // begin text
                    text_1 = String.Format("{0}", __t.FrequencyIndexForEnhancedMeas);
                    formatData.BeginArrayItem(text_1);
                    formatData.EndArrayItem();
                    // end text
                }
                formatData.EndArray(); 
            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFreqIndexListForEnhancedMeas ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFreqIndexListForEnhancedMeas ie)
        {
            return "FreqIndexListForEnhancedMeas";
        }
        
    }


}
