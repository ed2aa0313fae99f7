using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Iencell_inter
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_inter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sc", ie.sc);
            formatData.AddField("uarfcn", ie.uarfcn);
            formatData.AddField("rscp", ie.rscp);
            formatData.AddField("ec2no", ie.ec2no);
            if (ie.OptionalValid != null)
            {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_inter ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_inter ie)
        {
            return "accellInterUMTS";
        }

    }
}
