using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_List_RSCP
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP ie, FormatData formatData, TextDecoderContext context)
        {
            string strItemIndex1 = String.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewInterFreqCellSI-List-RSCP", String.Empty);
                
                foreach(NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_RSCP valueSequence in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strItemIndex1);
                    
                    IeNewInterFreqCellSI_RSCP.FormatIE(valueSequence, formatData, context);
                    
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP ie)
        {
            return "NewInterFreqCellSI_List_RSCP";
        }



    }
}
