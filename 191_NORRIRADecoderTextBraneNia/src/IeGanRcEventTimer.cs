namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanRcEventTimer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGanRcEventTimer ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("rcTimer", string.Format("{0}", ie.RCTimer + 3900));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGanRcEventTimer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGanRcEventTimer ie)
        {
            return "ganRcEventTimer";
        }
    }
}
