using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHysteresis
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeHysteresis ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeHysteresis ie)
        {
            string valueText = string.Empty;
			
            valueText = String.Format("{0} dB", ie.Hysteresis);

            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeHysteresis ie)
        {
            return "Hysteresis";
        }

    }
}
