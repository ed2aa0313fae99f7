namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellMeasurementEventResults

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResults ie, FormatData formatData, TextDecoderContext context)
        {
            
            // start CHOICE
            String text_2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text_2 = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                text_2 = "tdd";
            }
            else
            {
                text_2 = "ERROR Unknown choice";
            }
            formatData.AddField("CellMeasurementEventResults", text_2);

            if (ie.Optionalfdd != null)
            {
                string text_3 = string.Empty;
                // start SEQUENCE OF
                if (ie.Optionalfdd._sequence_1 != null)
                {
                     formatData.BeginArray("fdd", string.Empty); 
                    // loop index __t
                     foreach (NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info __t in ie.Optionalfdd._sequence_1)
                    {
                        // begin text
                        formatData.BeginArrayItem(text_3);
                    	IePrimaryCPICH_Info.FormatIE(__t, formatData, context);
                    	formatData.EndArrayItem();
                    }	
                    formatData.EndArray(); 
                }
            }
            
            if (ie.Optionaltdd != null)
            {
                string text_4 = string.Empty;
                // start SEQUENCE OF
                if (ie.Optionaltdd._sequence_2 != null)
                {
                     formatData.BeginArray("tdd", string.Empty); 
                    // loop index __t
                     foreach (NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info __t in ie.Optionaltdd._sequence_2)
                    {
                        // begin text
                        formatData.BeginArrayItem(text_4);
                    	IePrimaryCCPCH_Info.FormatIE(__t, formatData, context);
                    	formatData.EndArrayItem();
                    }	
                    formatData.EndArray(); 
                }
            }
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResults ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResults ie)
        {
            return "CellMeasurementEventResults";
        }
        
    }


}
