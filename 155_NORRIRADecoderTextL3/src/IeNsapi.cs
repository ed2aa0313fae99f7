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
    /// IE NSAPI 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNsapi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNsapi ie, FormatData formatData, TextDecoderContext context)
        {
            
	  formatData.AddField("NSAPI Value", string.Format("({0}) {1}", ie.NSAPI, NSAPITable.Lookup(ie.NSAPI))); 
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNsapi ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNsapi ie)
        {
            return "Network Service Access Point Identifier";
        }


    }
}
