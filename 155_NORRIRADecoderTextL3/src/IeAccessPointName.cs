using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE Access Point Name 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessPointName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessPointName ie, FormatData formatData, TextDecoderContext context)
        {
            
      NORRIRA.Decoder.Text.L3.IeAccessPointName_DnsName.FormatIE(ie.apnName, formatData, context);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessPointName ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccessPointName ie)
        {
            return "Access Point Name";
        }


    }
}
