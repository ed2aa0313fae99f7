using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRAN_DRX_CycleLengthCoefficient
    {
        public static void FormatIE(this Messages.L3.IeUTRAN_DRX_CycleLengthCoefficient ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeUTRAN_DRX_CycleLengthCoefficient ie)
        {
            string sVal = String.Empty;
            sVal = String.Format("{0}", ie.UTRAN_DRX_CycleLengthCoefficient);
            return sVal;
        }

        public static string GetName(this Messages.L3.IeUTRAN_DRX_CycleLengthCoefficient ie)
        {
            return "UTRAN_DRX_CycleLengthCoefficient";
        }
    }
}
