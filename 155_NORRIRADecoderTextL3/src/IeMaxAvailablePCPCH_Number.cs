using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeMaxAvailablePCPCH_Number
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxAvailablePCPCH_Number ie, FormatData formatData, TextDecoderContext context)
        {
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxAvailablePCPCH_Number ie)
        {
            string value = string.Empty;
            value = string.Format("{0}", ie.MaxAvailablePCPCH_Number);
            return value;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxAvailablePCPCH_Number ie)
        {
            return "MaxAvailablePCPCH_Number";
        }
    } // class
} // ns
