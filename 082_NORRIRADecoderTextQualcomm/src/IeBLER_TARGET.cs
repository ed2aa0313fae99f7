using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBLER_TARGET
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeBLER_TARGET ie, FormatData formatData, TextDecoderContext context) 
        {

            string blerValue = string.Empty;
            if (ie.BlerValue == -127)
            {
                blerValue = "Not Modified";
            }
            else
            {
                blerValue = string.Format("{0} dB ({1}%)", ie.BlerValue, 100 * Math.Pow(10, ((double)ie.BlerValue) / 10));
            }
            formatData.AddField("Block Error Rate", blerValue);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeBLER_TARGET ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeBLER_TARGET ie)
        {
            return "Bler_Target";
        }
    }
}
