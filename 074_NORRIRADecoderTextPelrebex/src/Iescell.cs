namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Iescell
    {
        public static void FormatIE(this Messages.Iescell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sc", ie.sc);
            formatData.AddField("rscp", ie.rscp);
            formatData.AddField("ec2no", ie.ec2no);
            formatData.AddField("non_avg_rscp", ie.non_avg_rscp);
            formatData.AddField("non_avg_ec2no", ie.non_avg_ec2no);
        }

        public static string GetValueText(this Messages.Iescell ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Iescell ie)
        {
            return "Iescell";
        }
    }
}
