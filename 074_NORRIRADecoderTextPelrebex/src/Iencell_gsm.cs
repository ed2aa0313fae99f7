using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Iencell_gsm
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_gsm ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("rssi", ie.rssi);
            formatData.AddField("arfcn", ie.arfcn);
            formatData.AddField("bsic", ie.bsic);
            if (ie.OptionalValid != null)
            {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_gsm ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_gsm ie)
        {
            return "accellInterGSM";
        }

    }
}
