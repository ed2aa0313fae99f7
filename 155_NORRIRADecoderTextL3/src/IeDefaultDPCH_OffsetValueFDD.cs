using System;
using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDefaultDPCH_OffsetValueFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDefaultDPCH_OffsetValueFDD ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDefaultDPCH_OffsetValueFDD ie)
        {
            string result = string.Empty;
            result = String.Format("{0}", ie.DefaultDPCH_OffsetValueFDD*512);
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDefaultDPCH_OffsetValueFDD ie)
        {
            return "DefaultDPCH_OffsetValueFDD";
        }
    }
}
