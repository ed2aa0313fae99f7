using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSpareHalfOctet
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSpareHalfOctet ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSpareHalfOctet ie)
        {
            return string.Empty;
        }
        
         public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSpareHalfOctet ie)
        {
            return "Spare Half Octet";
        }
    }
}
