using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Iencell_intra
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_intra ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sc", ie.sc);
            formatData.AddField("rscp", ie.rscp);
            formatData.AddField("ec2no", ie.ec2no);
            if (ie.OptionalValid != null)
            {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_intra ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.Iencell_intra ie)
        {
            return "accellIntra";
        }

    }
}
