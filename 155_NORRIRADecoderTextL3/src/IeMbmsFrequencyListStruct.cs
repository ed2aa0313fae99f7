using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsFrequencyListStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsFrequencyListStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FREQ_LIST_NUMBER", ie.FREQ_LIST_NUMBER );
            formatData.AddField("Length of Frequency List Contents", ie.LengthofFrequencyListcontents );
            formatData.BeginIE("Frequency List Value Part", IeFrequencyList_ValuePart.GetValueText( ie.valuePart ));
            IeFrequencyList_ValuePart.FormatIE(ie.valuePart, formatData, context);
            formatData.EndIE();
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeMbmsFrequencyListStruct ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeMbmsFrequencyListStruct ie)
        {
            string name ="MBMS Frequency List Struct";
            
            
            return name;
        }
        
     
        
    }
}
