using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsPowerControlParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsPowerControlParameters ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Alpha", string.Format( "({0}) {1}", ie.Alpha , Tables.AlphaTable.Lookup(  ie.Alpha )) );
            formatData.AddField("T AVG W", ie.T_Avg_W );
            formatData.AddField("T AVG T", ie.T_Avg_T );
            formatData.AddField("PC MEAS CHAN", string.Format( "({0}) {1}", ie.PcMeasChan , Tables.PcMeasChanTable.Lookup(  ie.PcMeasChan )) );
            formatData.AddField("N AVG I", ie.N_Avg_I );
                
        }
        
        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeGprsPowerControlParameters ie)
        {
            string valueTxt = string.Empty;
            
            return valueTxt;
        }
        
        public static string GetName(this  NORRIRA.Decoder.Messages.L3.IeGprsPowerControlParameters ie)
        {
            string name ="GPRS Power Control Parameters";
            
            
            return name;
        }
        
     
        
    }
}
