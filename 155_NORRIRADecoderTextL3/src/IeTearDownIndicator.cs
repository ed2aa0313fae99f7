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
    /// IE Tear Down Indicator 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTearDownIndicator
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTearDownIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            
	  formatData.AddField("Tear Down Indicator (TDI) Flag", string.Format("({0}) {1}", ie.TdiFlag, TearDownIndicatorTable.Lookup(ie.TdiFlag))); 
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTearDownIndicator ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTearDownIndicator ie)
        {
            return "Tear Down Indicator";
        }


    }
}
