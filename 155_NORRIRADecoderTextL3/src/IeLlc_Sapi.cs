using System.Linq;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE LLC SAPI 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLlc_Sapi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLlc_Sapi ie, FormatData formatData, TextDecoderContext context)
        {
            
	  formatData.AddField("LLC SAPI Value", string.Format("({0}) {1}", ie.Llc_SapiValue, LLCSAPITable.Lookup(ie.Llc_SapiValue))); 
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLlc_Sapi ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLlc_Sapi ie)
        {
            return "LLC Service Access Point Identifier";
        }


    }
}
