using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtranFddTargetCell
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranFddTargetCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FDD_ARFCN", ie.FDD_ARFCN );
            formatData.AddField("Diversity", string.Format( "({0}) {1}", ie.diversity , Tables.diversityTable.Lookup(  ie.diversity )) );
            if ( ie.OptionalBW_FDD != null )
            {
                formatData.AddField("BANDWIDTH_FDD", ie.OptionalBW_FDD.BANDWIDTH_FDD );
            }
            
            formatData.AddField("SCRAMBLING_CODE", ie.SCRAMBLING_CODE );
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeUtranFddTargetCell ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeUtranFddTargetCell ie)
        {
            string name ="UTRAN FDD Target Cell";
            
            
            return name;
        }
        
     
        
    }
}
