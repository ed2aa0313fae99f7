namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_ReconfigurationInfo_r11

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionale_DCH_RL_InfoNewServingCell != null)
            {
                formatData.BeginIE("e-DCH-RL-InfoNewServingCell", IeE_DCH_RL_InfoNewServingCell_r11.GetValueText(ie.Optionale_DCH_RL_InfoNewServingCell));
            	IeE_DCH_RL_InfoNewServingCell_r11.FormatIE(ie.Optionale_DCH_RL_InfoNewServingCell, formatData, context);
            	formatData.EndIE();
            }

            if (ie.Optionale_DCH_RL_InfoOtherCellList != null)
            {
                // start SEQUENCE OF
                string text_3 = string.Empty;
                if (ie.Optionale_DCH_RL_InfoOtherCellList._sequence_1 != null)
                {
                     formatData.BeginArray("e-DCH-RL-InfoOtherCellList", string.Empty); 
                    // loop index __t
                     foreach (NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoOtherCell_r11 __t in ie.Optionale_DCH_RL_InfoOtherCellList._sequence_1)
                    {
                        // begin text
                        formatData.BeginArrayItem(text_3);
                    	IeE_DCH_RL_InfoOtherCell_r11.FormatIE(__t, formatData, context);
                    	formatData.EndArrayItem();
                    }	
                    formatData.EndArray(); 
                }
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_r11 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_ReconfigurationInfo_r11 ie)
        {
            return "E_DCH_ReconfigurationInfo_r11";
        }
        
    }


}
