using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_UPLMN
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UPLMN ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeGalsaren.GetName(ie.galsaren), IeGalsaren.GetValueText(ie.galsaren));
            IeGalsaren.FormatIE(ie.galsaren, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeMnc.GetName(ie.mnc), IeMnc.GetValueText(ie.mnc));
            IeMnc.FormatIE(ie.mnc, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UPLMN ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UPLMN ie)
        {
            return "UPLMN";
        }

    }
}
