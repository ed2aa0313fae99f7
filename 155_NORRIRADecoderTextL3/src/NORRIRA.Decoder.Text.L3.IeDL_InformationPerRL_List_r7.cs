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
    public static class IeDL_InformationPerRL_List_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string strItemIndex1 = String.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-InformationPerRL-List-r7", String.Empty);
                
                foreach(NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r7 valueSequence in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strItemIndex1);
                    
                    IeDL_InformationPerRL_r7.FormatIE(valueSequence, formatData, context);
                    
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r7 ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r7 ie)
        {
            return "DL_InformationPerRL_List_r7";
        }



    }
}
