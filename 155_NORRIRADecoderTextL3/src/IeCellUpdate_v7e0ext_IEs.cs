using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // CellUpdate-v7e0ext-IEs 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdate_v7e0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v7e0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportForTwoDRXSchemesInPCH != null)
            {
                formatData.BeginIE("supportForTwoDRXSchemesInPCH: true", IeDummyIE.GetValueText(ie.OptionalsupportForTwoDRXSchemesInPCH));
                IeDummyIE.FormatIE(ie.OptionalsupportForTwoDRXSchemesInPCH, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v7e0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v7e0ext_IEs ie)
        {
            return @"CellUpdate_v7e0ext_IEs";
        }
    }
}
