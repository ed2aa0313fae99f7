using System.Text;
using System.CodeDom.Compiler;

// Following using clause necessary for inline decoding of ASN.1 types
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    // NewInterFreqCellList_r9
    // Layer: RRC
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellList_r9
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_r9 ie, FormatData formatData, TextDecoderContext context )
        {
            // SEQUENCE (SIZE (1..maxFreq)) OF NewInterFreqCell-r9
            //-- <editor-fold desc="THIS SET-OF/SEQUENCE-OF contains IE" defaultstate="collapsed">
            string String_NewInterFreqCellList_r9 = string.Empty;
            if(null != ie._sequence_1)
            {
                formatData.BeginArray("NewInterFreqCellList-r9", String_NewInterFreqCellList_r9);
                foreach(var val in ie._sequence_1 )
                {
                    String_NewInterFreqCellList_r9 = string.Empty;
                    formatData.BeginArrayItem(String_NewInterFreqCellList_r9);
                    IeNewInterFreqCell_r9.FormatIE( val, formatData, context );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            //-- </editor-fold> (/SizeConstraint/)
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_r9 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellList_r9 ie)
        {
            return "NewInterFreqCellList_r9";
        }
    
    }
    
}
